/*
 * Lists the date fields that a time span can be measured between, as a new dictionary keyed "10"
 * to "90" in steps of ten: entrusted, start, end, pickup, arrival, audit, latest pickup, latest
 * arrival and creation dates.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class TimeBetweenConvert : ITimeBetweenConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();


            dict.Add("10", "委托日期");
            dict.Add("20", "开始日期");
            dict.Add("30", "结束日期");
            dict.Add("40", "提货日期");
            dict.Add("50", "到货日期");
            dict.Add("60", "审核日期");
            dict.Add("70", "最晚提货日期");
            dict.Add("80", "最晚到货日期");
            dict.Add("90", "创建日期");

            return dict;
        }

    }
}
