/*
 * Entity holding, for one migration operation and one table row, the final values after that
 * operation, the operation type and the ID of the last capture that produced them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// Per-operation denormalize: operation bazında her (table,key) için final state.
    /// </summary>
    public class MigrationOperationEffectiveChange
    {
        /// <summary>
        /// Guid, like MigrationOperation.MigrationOperationID; LastCaptureId below is a long, like
        /// MigrationCaptureID.
        /// </summary>
        public Guid MigrationOperationID { get; set; }
        public string TableName { get; set; } = null!;
        public string KeyValue { get; set; } = null!;
        public string KeyColumn { get; set; } = null!;
        public string FinalValues { get; set; } = null!;
        public string OperationType { get; set; } = null!;
        public long LastCaptureId { get; set; }
        public DateTime UpdatedAt { get; set; }
    }
}
