/*
 * Holds one page of query results together with filter lookups and totals. The parameterless
 * constructor starts with empty lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Models
{
    public class PagedResult<T> where T : class, new()
    {
        public IList<T> Results { get; set; }
        public List<FilterLookup> Lookups { get; set; }

        public PagedResult()
        {
            this.Results = new List<T>();
            this.Lookups = new List<FilterLookup>();
        }

        /// <summary>
        /// Stores the given lists by reference without checking them, so nulls passed here stay
        /// null.
        /// </summary>
        public PagedResult(IList<T> results, List<FilterLookup> lookups, int totalCount, int pageCount)
        {
            this.Results = results;
            this.TotalCount = totalCount;
            this.PageCount = pageCount;
            this.Lookups = lookups;
        }

        public int TotalCount { get; set; }
        public int PageCount { get; set; }
    }

    /// <summary>
    /// Attribute that can only be placed on fields. With no arguments it defaults to an empty
    /// description and row 0.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SettingGroupDisplay : System.Attribute
    {
        public SettingGroupDisplay(string description = "", int rowNumber = 0)
        {
            Description = description;
            RowNumber = rowNumber;
        }
        public string Description { get; set; }
        public int RowNumber { get; set; }
    }
}
