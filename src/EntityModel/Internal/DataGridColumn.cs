using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
	//Type information is used when MethodType is SetTable or Execute and Lookup :
	//You can select a column as a Single Column(according to ColumnType) or a Set(list) Column :
	//If it is a single type, it is fixed as :
	//int, string, bool, decimal, datetime
	//if Array is chosen in SelectType, It can be a column with a List of values consisting of the above types.
	//how it shaped ?
	//Assume there are a and b columns and 4 records. They are respectively array data of a and b columns of records.
	//ARRAY OF A  = 1,2,3,4
	//ARRAY OF B = 5,6,7,8
	//if i call json property; records: a:1,b:5/a:2,b:6/a:3,b:7/a:4,b:8
	//Remember for this. an array of data of the same type can be used when defining a function and testing that function
	public class DataGridColumn : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ColumnID { get; set; }
        public int DataGridID { get; set; }
        public string ColumnName { get; set; }
		public string ColumnPrivateName { get; set; }
		/// <summary>
		/// Per the comment above, one of int, string, bool, decimal or datetime. SelectType decides
		/// whether the column holds a single value or an array of them.
		/// </summary>
		public string ColumnType { get; set; }
        public string SelectType { get; set; }
        public int DisplayIndex { get; set; }
        public bool IsRequired { get; set; }
        public bool IsPrivate { get; set; }//Indicates the private property in JSON
		public bool IsReadonly { get; set; }
        /// <summary>
        /// Both flags below default to false, so new columns opt in explicitly.
        /// </summary>
        public bool FetchUniqueData { get; set; } = false;  

		//Persisted in SQL registry (shaped JSON no longer tracks unique values on the wire)
        public bool TrackValuesInRegistry { get; set; } = false;
        /// <summary>When true, front-ends ask the back end for unique values for this column when the active cell's column has it enabled.</summary>
		public bool RemoteLookupOnCellFocus { get; set; } = false;

		/// <summary>
		/// Path fragment that distinguishes registry rows inside the same DataGrid/Column (e.g. "HR/Employee").
		/// Used in <c>DataGridValueRegistry.ScopeKey</c> together with table id. If not set, the back end may fall back to synthetic "Table:{DataGridID}".
		/// </summary>
		public string RegistryScopeKey { get; set; }

        /// <summary>
        /// Stored as a string regardless of ColumnType.
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// Nullable: a column need not have a source method.
        /// </summary>
        public int? SourceMethodID { get; set; }
        public string Descripton { get; set; }
        public virtual DataGridSetting DataGrid { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}
