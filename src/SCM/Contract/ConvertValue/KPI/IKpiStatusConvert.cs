/*
 * An empty marker, and the tests require exactly one IConvertValue class to implement it.
 */
namespace SCM.Contract.ConvertValue.KPI
{
    public interface IKpiStatusConvert
    {
    }
}
