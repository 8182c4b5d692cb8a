namespace LorlaNor.Core.Models
{
    /// <summary>
    /// Paging and filter request for a list of T; the repositories that read it define its use.
    /// </summary>
    public class FilterModel<T>
    {
    }

    /// <summary>
    /// One lookup list sent back beside a page of results.
    /// </summary>
    public class FilterLookup
    {
    }
}
