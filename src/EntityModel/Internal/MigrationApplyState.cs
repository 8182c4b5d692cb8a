/*
 * Entity recording the state of migration apply: the last applied migration version, when it was
 * applied, and its status and error text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// Tek-satırlık apply durum tablosu. PK sabit 1 (singleton pattern).
    /// </summary>
    public class MigrationApplyState
    {
        /// <summary>
        /// The initializer gives every new instance key 1, so all instances refer to the same row.
        /// </summary>
        public short MigrationApplyStateID { get; set; } = 1;

        public long LastAppliedMigrationVersion { get; set; }

        public DateTime? LastAppliedAt { get; set; }

        public string LastApplyStatus { get; set; }

        public string LastApplyError { get; set; }
    }
}
