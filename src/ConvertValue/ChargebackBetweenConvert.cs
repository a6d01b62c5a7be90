/*
 * Returns a new three-entry map from chargeback-basis codes "10", "20" and "30" to labels for KPI
 * assessment result, service exception count and the ratio of quality loss to goods value.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    /// <summary>
    /// 扣款依据
    /// </summary>
    public class ChargebackBetweenConvert : IChargebackBetweenConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

           
            dict.Add("10", "KPI考核结果");
            dict.Add("20", "服务异常次数");
            dict.Add("30", "质损/货值比值");

            return dict;
        }
    }
}
