/*
 * Checks the lookup converters by reflection and through two sample dictionaries. The first test
 * ties the interfaces in SCM.Contract.ConvertValue.KPI one to one to IConvertValue classes in the
 * same assembly. The other tests check single entries of two concrete dictionaries, each built
 * with a null parameter.
 */
using System;
using System.Linq;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.KPI;
using SCM.Contract.KPI.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.KPI.IService.Tests
{
    public class ConvertValueTests
    {
        [Fact]
        public void EachLookupInterfaceHasOneConverterThatBuildsItsList()
        {
            Type[] types = typeof(KpiStatusConvert).Assembly.GetTypes();
            Type[] lookups = types.Where(t => t.IsInterface && t.Namespace == typeof(IKpiStatusConvert).Namespace).ToArray();
            Type[] converters = types.Where(t => t.IsClass && typeof(IConvertValue).IsAssignableFrom(t)).ToArray();

            // Adding a lookup interface or a converter class means raising these counts.
            Assert.Equal(10, lookups.Length);
            Assert.Equal(10, converters.Length);
            foreach (Type lookup in lookups)
            {
                // Fails if zero classes or several classes match.
                Type converter = Assert.Single(converters, t => lookup.IsAssignableFrom(t));
                Assert.NotEmpty(((IConvertValue)Activator.CreateInstance(converter)).GetConvertDictionary(null));
            }
        }

        [Fact]
        public void KpiStatusMapsNotAssessed()
        {
            Assert.Equal("不考核", new KpiStatusConvert().GetConvertDictionary(null)["40"]);
        }

        [Fact]
        public void TimeDayGivesTwoDigitDaysOneToThirtyOne()
        {
            var days = new TimeDayConvert().GetConvertDictionary(null);

            // This compares sequences, so the keys must enumerate in order from 01 to 31; for
            // example, i = 7 formats as 07.
            Assert.Equal(Enumerable.Range(1, 31).Select(i => i.ToString("00")), days.Keys);
            Assert.Equal("07", days["07"]);
        }
    }
}
