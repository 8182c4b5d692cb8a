/*
 * Entity for one condition row, tied optionally to a project and a project method, holding a
 * generic FieldKey and FieldValue pair beside named text columns such as cargo company, bank and
 * installment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ErpCondition : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ErpConditionID { get; set; }
        /// <summary>
        /// Both IDs are nullable, so a row can exist with no project or project method; the
        /// ProjectMethod navigation below is then null.
        /// </summary>
        public int? ProjectID { get; set; }
        public int? ProjectMethodID { get; set; }
        public int RowNum { get; set; }
        public string FieldKey { get; set; }
        public string FieldValue { get; set; }
        public string CargoCompany { get; set; }
        public string Platform { get; set; }
        public string PaymentMethod { get; set; }
        public string Bank { get; set; }
        public string PaymentTransactionProvider { get; set; }
        public string PosName { get; set; }
        public string SalesRepresentative { get; set; }
        public string Installment { get; set; }
        public string ServiceName { get; set; }
        public string ServiceCharge { get; set; }
        public string CargoCharge { get; set; }
        public virtual ProjectMethod ProjectMethod { get; set; }
    }
}
