/*
 * Offers a shorter chargeback-method list for KPI compensation settings, with only "10" (by
 * freight ratio) and "20" (by fixed amount); the four-entry chargeback list uses "40" for fixed
 * amount.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    /// <summary>
    /// KPI赔付-扣款设置
    /// </summary>
    public class KpiConfigChargeBackDetailBaseConvert : IKpiConfigChargeBackDetailBaseConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("10", "按运费比例扣款");
            dict.Add("20", "按固定金额扣款");
            return dict;
        }
    }
}
