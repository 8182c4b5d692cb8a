/*
 * Log row for one named item value of a dynamic form, keyed by the form's ID with no navigation to
 * it, and stamped with a transaction date and a deleted flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DynamicFormItemLog : GlobalIdentifiableEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int DynamicFormItemLogID { get; set; }
        public int DynamicFormID { get; set; }
        public string ItemName { get; set; }
        public string ItemValue { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime TransactionDate { get; set; }
    }
}
