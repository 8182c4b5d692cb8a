/*
 * Column kinds for a data grid, with implicit values starting at zero.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum DataGridColumnType
{
    Select,
    RadioButton,
    DateTime,
    Int,
    Text,
    TextArea,
    Double,
}
