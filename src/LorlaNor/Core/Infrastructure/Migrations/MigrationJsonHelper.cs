/*
 * Parses a JSON string into a JObject with date parsing turned off, so date-like strings keep
 * their exact text instead of becoming DateTime values.
 */
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Infrastructure.Migrations;

public static class MigrationJsonHelper
{
    public static JObject Parse(string json)
    {
        using var reader = new JsonTextReader(new StringReader(json))
        {
            DateParseHandling = DateParseHandling.None,
        };
        return JObject.Load(reader);
    }
}
