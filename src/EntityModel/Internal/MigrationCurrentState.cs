/*
 * Entity holding the latest known values for one row, named by table, key column and key value,
 * with the migration version and operation type that last set it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// Denormalize latest-state cache.
    /// </summary>
    public class MigrationCurrentState
    {
        public string TableName { get; set; } = null!;
        public string KeyValue { get; set; } = null!;
        public string KeyColumn { get; set; } = null!;
        public string CurrentValues { get; set; } = null!;
        public long LastMigrationVersion { get; set; }
        public string OperationType { get; set; } = null!;
        public DateTime UpdatedAt { get; set; }
        /// <summary>
        /// Nullable long, the same type as MigrationCaptureID.
        /// </summary>
        public long? CreatedAtCaptureId { get; set; }
    }
}
