/*
 * Audit row for one received license sync request, keeping the raw payload, a response summary,
 * the result text, the count of updated licenses, the codes not found and any error.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class LicenseSyncAudit : IEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int LicenseSyncAuditID { get; set; }
        public DateTime ReceivedAt { get; set; }
        public string RequestPayload { get; set; }
        public string ResponseSummary { get; set; }
        public string Result { get; set; }
        public int UpdatedLicenseCount { get; set; }
        public string NotFoundCodes { get; set; }
        public string ErrorMessage { get; set; }
    }
}
