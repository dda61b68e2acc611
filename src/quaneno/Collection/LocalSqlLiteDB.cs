namespace quaneno.Collection
{
    /// <summary>
    /// Named by AddComplaint's using static; no member of it is used.
    /// </summary>
    public static class LocalSqlLiteDB
    {
    }
}
