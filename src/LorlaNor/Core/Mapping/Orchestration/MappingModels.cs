/*
 * Holds the outcome of a mapping orchestration run: per-outcome counts, item lists for created,
 * updated and deleted mappings, skips with reasons, error strings and validation issues. The
 * JsonPropertyName attributes set the snake_case keys these types use with System.Text.Json.
 * Unchanged entries are grouped by name through MappingGroupedEntries.Add.
 */
using System.Text.Json.Serialization;

namespace LorlaNor.Core.Mapping.Orchestration
{
    public sealed class MappingOrchestrationItem
    {
        [JsonPropertyName("project_mapping_id")]
        public int ProjectMappingID { get; set; }

        [JsonPropertyName("project_method_id")]
        public int ProjectMethodID { get; set; }

        [JsonPropertyName("mapping_key")]
        public string MappingKey { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }
    }

    public sealed class MappingOrchestrationSkip
    {
        [JsonPropertyName("project_method_id")]
        public int? ProjectMethodID { get; set; }
        [JsonPropertyName("mapping_key")]
        public string MappingKey { get; set; }
        [JsonPropertyName("reason")]
        public string Reason { get; set; }
    }

    public sealed class MappingValidationIssue
    {
        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("mapping_key")]
        public string MappingKey { get; set; }
        [JsonPropertyName("message")]
        public string Message { get; set; }
    }

    public sealed class MappingGroupedEntries
    {
        [JsonPropertyName("group_name")]
        public string GroupName { get; set; }

        [JsonPropertyName("count")]
        public int Count { get; set; }

        [JsonPropertyName("rows")]
        public List<string> Rows { get; set; } = new();

        /// <summary>
        /// Does a linear search for the group by exact name. On first use it creates the group and
        /// appends it, then adds the message and increments Count; e.g. two calls with "A" give one
        /// group with Count 2. Count matches Rows.Count only while Rows is changed through this
        /// method alone.
        /// </summary>
        public static void Add(List<MappingGroupedEntries> list, string groupName, string message)
        {
            var existing = list.Find(g => g.GroupName == groupName);
            if (existing == null)
            {
                existing = new MappingGroupedEntries { GroupName = groupName };
                list.Add(existing);
            }
            existing.Rows.Add(message);
            existing.Count++;
        }
    }

    public sealed class MappingOrchestrationResult
    {
        public bool TestMode { get; set; }
        /// <summary>
        /// These counts are set separately from the lists below, and nothing in this class keeps a
        /// count equal to its list's length.
        /// </summary>
        public int CreatedCount { get; set; }
        public int UpdatedCount { get; set; }
        public int DeletedCount { get; set; }
        public int UnchangedCount { get; set; }
        public int SkippedCount { get; set; }

        public List<MappingOrchestrationItem> Created { get; } = new();
        public List<MappingOrchestrationItem> Updated { get; } = new();
        public List<MappingOrchestrationItem> Deleted { get; } = new();
        public List<MappingGroupedEntries> Unchanged { get; } = new();
        public List<MappingOrchestrationSkip> Skipped { get; } = new();
        public List<string> Errors { get; } = new();
        public List<MappingValidationIssue> ValidationErrors { get; } = new();
    }
}
