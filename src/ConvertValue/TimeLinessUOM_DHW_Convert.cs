/*
 * Supplies the three units for a time limit as single-letter keys in a new dictionary; "W" counts
 * working days, unlike "D", which counts calendar days.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class TimeLinessUOM_DHW_Convert : ITimeLinessUOM_DHW_Convert, IConvertValue
    {

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            //D 天 ，H 小时,W 工作日

            dict.Add("D", "天");
            dict.Add("H", "小时");
            dict.Add("W", "工作日");

            return dict;
        }

    }
}
