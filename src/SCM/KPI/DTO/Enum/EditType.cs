namespace SCM.KPI.DTO.Enum
{
    /// <summary>
    /// Tells the service whether a saved DTO is added or updates an existing record.
    /// </summary>
    public enum EditType
    {
        Add,
        Update
    }
}
