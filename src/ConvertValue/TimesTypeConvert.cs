/*
 * Maps timeliness-type codes "10" to "80" to the stages a timeliness KPI can measure: order
 * acceptance, pickup, arrival, sign-off, receipt return, upload, unloading and loading.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class TimesTypeConvert : ITimesTypeConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("10", "接单时效");
            dict.Add("20", "提货时效");
            dict.Add("30", "到货时效");
            dict.Add("40", "签收时效");
            dict.Add("50", "回单时效");
            dict.Add("60", "上传时效");
            dict.Add("70", "卸货时效");
            dict.Add("80", "装车时效");

            return dict;
        }
    }
}
