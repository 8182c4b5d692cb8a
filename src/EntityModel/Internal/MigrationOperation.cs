/*
 * Entity for one migration operation keyed by a Guid, with an optional description and migration
 * version, the app version as text and as numeric parts, start and end times, a status and a
 * creator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class MigrationOperation
    {
        public Guid MigrationOperationID { get; set; }
        public string? Description { get; set; }
        public long? MigrationVersion { get; set; }
        public string AppVersion { get; set; } = null!;

        /// <summary>
        /// As numbers, {1,10,0} orders after {1,9,0}, while the strings "1.10.0" and "1.9.0" in
        /// ordinal order sort the other way.
        /// </summary>
        public int[] AppVersionParts { get; set; } = null!;

        public DateTime StartedAt { get; set; }
        public DateTime? EndedAt { get; set; }
        public MigrationOperationStatus Status { get; set; } = MigrationOperationStatus.Active;
        public string? CreatedBy { get; set; }
    }
}
