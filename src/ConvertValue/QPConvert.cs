/*
 * Yes/no lookup: each call returns a new dictionary that maps "Y" to the Chinese label for yes and
 * "N" to the label for no.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class QPConvert : IQPConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("Y", "是");
            dict.Add("N", "否");
            return dict;
        }
    }
}
