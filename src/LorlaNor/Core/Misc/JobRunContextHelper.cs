/*
 * Converts the run context of a job to and from JSON with Newtonsoft.Json, using the JobRunContext
 * model. SerializeManualRun writes a context marked as manual, and Deserialize and Parse read it
 * back. Parse reduces the result to a tuple, so callers only need to check for null and never for
 * an empty collection.
 */
using System.Collections.Generic;
using LorlaNor.Core.Models;
using Newtonsoft.Json;

namespace LorlaNor.Core.Misc
{
    public static class JobRunContextHelper
    {
        public static string SerializeManualRun(IReadOnlyList<int> projectMethodBindingIds, IReadOnlyDictionary<string, string> runParameters = null)
        {
            var ctx = new JobRunContext
            {
                IsManualRun = true,
                ProjectMethodBindingIds = (projectMethodBindingIds != null && projectMethodBindingIds.Count > 0)
                    ? new List<int>(projectMethodBindingIds)
                    : null,
                RunParameters = (runParameters != null && runParameters.Count > 0)
                    ? new Dictionary<string, string>(runParameters)
                    : null
            };

            return JsonConvert.SerializeObject(ctx);
        }

        public static JobRunContext Deserialize(string runContextJson)
        {
            // Blank or whitespace-only text returns null instead of making JsonConvert throw.
            if (string.IsNullOrWhiteSpace(runContextJson)) return null;
            return JsonConvert.DeserializeObject<JobRunContext>(runContextJson);
        }

        public static (bool isManualRun, IReadOnlyList<int> pmbIds, IReadOnlyDictionary<string, string> runParams) Parse(string runContextJson)
        {
            var ctx = Deserialize(runContextJson);
            // Missing context text is read as a run that is not manual, with no IDs and no
            // parameters.
            if (ctx == null) return (false, null, null);

            IReadOnlyList<int> pmb = (ctx.ProjectMethodBindingIds != null && ctx.ProjectMethodBindingIds.Count > 0)
                ? ctx.ProjectMethodBindingIds
                : null;

            IReadOnlyDictionary<string, string> rp = (ctx.RunParameters != null && ctx.RunParameters.Count > 0)
                ? ctx.RunParameters
                : null;

            return (ctx.IsManualRun, pmb, rp);
        }
    }
}
