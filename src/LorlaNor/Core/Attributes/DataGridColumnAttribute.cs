/*
 * Property-level attribute that turns a model property into a grid column. It holds the column
 * type, header name, position, select mode, validation and visibility flags, and how the column's
 * values are looked up or tracked in a registry. All values are set once by the constructor.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DataGridColumnAttribute : Attribute
    {
        public DataGridColumnType ColumnType
        {
            get;
        }

        public string ColumnName
        {
            get;
        }

        public int DisplayIndex
        {
            get;
        }

        public SettingSelectType SelectType
        {
            get;
        }

        public bool IsRequired
        {
            get;
        }

        public bool IsPrivate
        {
            get;
        }

        public bool IsReadonly
        {
            get;
        }

        public bool FetchUniqueData
        {
            get;
        }

        public bool TrackValuesInRegistry
        {
            get;
        }

        public bool RemoteLookupOnCellFocus
        {
            get;
        }

        public string RegistryScopeKey
        {
            get;
        }

        public string LookupMethodKey
        {
            get;
        }

        /// <summary>
        /// Null unless options are passed. The given array is stored as it is, so later changes to
        /// that array show through this property.
        /// </summary>
        public string[] Lookups
        {
            get;
        }

        /// <summary>
        /// Only column type, name and display index are required; the rest default to off, None or
        /// null. No argument is checked, so RegistryScopeKey and LookupMethodKey may be null even
        /// when TrackValuesInRegistry or RemoteLookupOnCellFocus is true.
        /// </summary>
        public DataGridColumnAttribute(
             DataGridColumnType columnType,
             string columnName,
             int displayIndex,
             SettingSelectType selectType = SettingSelectType.None,
             bool isRequired = false,
             bool isPrivate = false,
             bool isReadonly = false,
             bool fetchUniqueData = false,
             bool trackValuesInRegistry = false,
             bool remoteLookupOnCellFocus = false,
             string registryScopeKey = null,
             string lookupMethodKey = null,
             string[] lookups = null)
        {
            ColumnType = columnType;
            ColumnName = columnName;
            DisplayIndex = displayIndex;
            SelectType = selectType;
            IsRequired = isRequired;
            IsPrivate = isPrivate;
            IsReadonly = isReadonly;
            FetchUniqueData = fetchUniqueData;
            TrackValuesInRegistry = trackValuesInRegistry;
            RemoteLookupOnCellFocus = remoteLookupOnCellFocus;
            RegistryScopeKey = registryScopeKey;
            LookupMethodKey = lookupMethodKey;
            Lookups = lookups;
        }
    }
}
