/*
 * Maps rounding-mode codes "1", "2" and "3" to labels for round half up, round up to a whole
 * number and round down to a whole number, in a new dictionary each call.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class DecimalProcesConvert : IDecimalProcesConvert, IConvertValue
    {

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("1", "四舍五入");
            dict.Add("2", "进位取整");
            dict.Add("3", "退位取整");
            return dict;
        }
    }
}
