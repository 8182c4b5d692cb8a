/*
 * Entity for one language with full and short names, its data held in a jsonb column, and links to
 * the creating, updating and owning users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class Language : GlobalIdentifiableEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int LanguageID { get; set; }
        public string LanguageName { get; set; }
        public string LanguageShortName { get; set; }
        /// <summary>
        /// jsonb makes PostgreSQL reject text that is not valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string LanguageJson { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual User User { get; set; }
    }
}
