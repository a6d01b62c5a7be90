/*
 * Builds a day-of-month list whose keys and labels are the same zero-padded strings, "01" through
 * "31", so a stored day always reads back with the same text.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using System.Collections.Generic;

namespace SCM.Contract.KPI.IService.ConvertValue
{
    public class TimeDayConvert : ITimeDayConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            for (int i = 1; i <= 31; i++)
            {
                string day = i.ToString();
                // Days 1 to 9 get a leading zero so every key has two characters, e.g. 7 becomes
                // "07"; 10 to 31 stay as they are.
                if (i <= 9)
                {
                    day = "0" + day;
                }
                dict.Add(day, day);
            }


            return dict;
        }

    }
}
