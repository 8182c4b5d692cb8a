/*
 * Stores one translated text for one field of one entity in one language, keyed by a
 * database-generated identity column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// The text of one field of one entity in one language.
    /// </summary>
    public class Translation : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int TranslationID { get; set; }
        public TranslationEntityType EntityName { get; set; }
        /// <summary>
        /// The id is read together with EntityName, which says which kind of entity the number
        /// belongs to.
        /// </summary>
        public int EntityID { get; set; }
        public string FieldName { get; set; }
        public string LanguageCode { get; set; }
        public string Value { get; set; }
    }
}
