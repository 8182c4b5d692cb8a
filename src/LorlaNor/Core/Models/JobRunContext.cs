/*
 * Holds a job's run context, and its JsonProperty attributes fix the snake_case key names that
 * JobRunContextHelper writes and reads.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorlaNor.Core.Models
{
    public class JobRunContext
    {
        [JsonProperty("is_manual_run")]
        public bool IsManualRun { get; set; }

        [JsonProperty("project_method_binding_ids")]
        public List<int> ProjectMethodBindingIds { get; set; }

        [JsonProperty("run_parameters")]
        public Dictionary<string, string> RunParameters { get; set; }
    }
}
