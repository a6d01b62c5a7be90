/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace SCM.KPI.DTO.Edit
{
    public class KpiLaneDetailEditDTO
    {
    }
}
