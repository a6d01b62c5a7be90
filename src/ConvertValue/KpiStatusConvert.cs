/*
 * Maps KPI status codes to labels in a fresh dictionary: "10" passed, "20" not passed, "30"
 * awaiting assessment and "40" not assessed.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class KpiStatusConvert : IKpiStatusConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("10", "通过");
            dict.Add("20", "未通过");
            dict.Add("30", "待考核");
            dict.Add("40", "不考核");
            return dict;
        }
    }
}
