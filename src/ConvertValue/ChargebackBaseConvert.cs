/*
 * Builds a new dictionary per call that maps the four chargeback-method codes "10" to "40" to
 * labels for deducting by freight ratio, exception count, quality-loss amount and fixed amount.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class ChargebackBaseConvert : IChargebackBaseConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("10", "按运费比例扣款");
            dict.Add("20", "按异常次数扣款");
            dict.Add("30", "按质损金额扣款");
            dict.Add("40", "按固定金额扣款");
            return dict;
        }
    }
}
