/*
 * Entity for one captured row change within a migration operation, holding the table, key column,
 * operation type, capture time and the new and old values as JSON text, with parsed views of both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;
using LorlaNor.Core.Infrastructure.Migrations;
using Newtonsoft.Json.Linq;

namespace EntityModel.Internal
{
    public class MigrationCapture
    {
        public long MigrationCaptureID { get; set; }
        public Guid MigrationOperationID { get; set; }
        public string TableName { get; set; } = null!;
        public string KeyColumn { get; set; } = null!;
        public string? NewValues { get; set; }
        public string? OldValues { get; set; }
        public string OperationType { get; set; } = null!;
        public DateTime CapturedAt { get; set; }

        /// <summary>
        /// Each read parses the stored text again, so keep the returned JObject rather than reading
        /// the property repeatedly; a null column gives null without parsing.
        /// </summary>
        public JObject? NewValuesMap => NewValues == null ? null : MigrationJsonHelper.Parse(NewValues);
        public JObject? OldValuesMap => OldValues == null ? null : MigrationJsonHelper.Parse(OldValues);
    }
}
