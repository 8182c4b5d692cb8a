/*
 * Seven input control kinds, implicitly numbered from zero and starting with Select.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum SettingInputName
{
    Select,
    Input,
    TextArea,

    Checkbox,
    Radio,

    Button,

    Datagrid,
}
