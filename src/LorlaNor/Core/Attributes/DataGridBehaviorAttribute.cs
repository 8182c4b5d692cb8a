/*
 * Class-level attribute that describes how a grid model behaves. It holds add, search, sort, edit
 * and delete switches, layout, transmission mode, page size and migration flags. All values are
 * fixed at construction and read through get-only properties.
 */
namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataGridBehaviorAttribute : Attribute
    {
        public bool Increasable
        {
            get;
        }

        public bool Searchable
        {
            get;
        }

        public bool Sortable
        {
            get;
        }

        public bool Editable
        {
            get;
        }

        public bool Deletable
        {
            get;
        }

        public bool Horizontal
        {
            get;
        }

        public bool InstantTransmission
        {
            get;
        }

        /// <summary>
        /// Zero by default. SettingDependencyExpression.IsFixedSingleRowGrid counts a grid as fixed
        /// single-row only when this is exactly 1 and both Increasable and Deletable are false.
        /// </summary>
        public int NumberOfRecordPerPage
        {
            get;
        }

        public bool DetermineTheNumberOfRecords
        {
            get;
        }
        public bool ReflectToMigrationCapture { get; }

        /// <summary>
        /// Every parameter is optional, so a bare [DataGridBehavior] yields all flags false and a
        /// page size of 0.
        /// </summary>
        public DataGridBehaviorAttribute(
            bool increasable = false,
            bool searchable = false,
            bool sortable = false,
            bool editable = false,
            bool deletable = false,
            bool horizontal = false,
            bool instantTransmission = false,
            int numberOfRecordPerPage = 0,
            bool determineTheNumberOfRecords = false,
            bool reflectToMigrationCapture = false)
        {
            Increasable = increasable;
            Searchable = searchable;
            Sortable = sortable;
            Editable = editable;
            Deletable = deletable;
            Horizontal = horizontal;
            InstantTransmission = instantTransmission;
            NumberOfRecordPerPage = numberOfRecordPerPage;
            DetermineTheNumberOfRecords = determineTheNumberOfRecords;
            ReflectToMigrationCapture = reflectToMigrationCapture;
        }
    }
}
