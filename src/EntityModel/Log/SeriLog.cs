/*
 * Maps a log table whose columns carry explicit PostgreSQL types: text for message, template,
 * exception and origin fields, a varying string for the level, a zoneless timestamp for the raise
 * date, and jsonb for property payloads.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace EntityModel.Log
{
    /// <summary>
    /// Keyless means Entity Framework Core can query these rows but never tracks them, so no insert
    /// or update goes through this type.
    /// </summary>
    [Keyless]
    public class SeriLog
    {
        
        [Column(TypeName = "text")]
        public string Message { get; set; }
        
        [Column(TypeName = "text")]
        public string MessageTemplate { get; set; }
        
        /// <summary>
        /// Level strings longer than 50 characters don't fit this column.
        /// </summary>
        [Column(TypeName = "character varying(50)")]
        public string Level { get; set; }
        
        [Column(TypeName = "timestamp without time zone")]
        public DateTime? RaiseDate { get; set; }
        
        [Column(TypeName = "text")]
        public string Exception { get; set; }
        
        [Column(TypeName = "jsonb")]
        public string Properties { get; set; }
        
        [Column(TypeName = "jsonb")]
        public string PropsTest { get; set; }
        
        [Column(TypeName = "text")]
        public string MachineName { get; set; }
        
        [Column(TypeName = "text")]
        public string UserName { get; set; }
        [Column(TypeName = "text")]
        public string SourceName { get; set; }
        
        [Column(TypeName = "text")]
        public string MethodName { get; set; }
        [Column(TypeName = "text")]
        public string UniqueId { get; set; }
    }
}
