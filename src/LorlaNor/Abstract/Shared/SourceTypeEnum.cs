namespace LorlaNor.Abstract.Shared
{
    /// <summary>
    /// Which side of an integration a field belongs to.
    /// </summary>
    public enum SourceTypeEnum
    {
        Both = 0,
        Check = 1,
        DataSource = 2
    }
}
