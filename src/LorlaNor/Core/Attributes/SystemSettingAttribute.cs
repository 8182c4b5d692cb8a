/*
 * Property attribute that describes how one system setting appears as a form control. It holds the
 * control kind, input and select variants, label and row position, plus optional lookup, section,
 * grid-model, button and visibility data. The constructor fixes every value.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class SystemSettingAttribute : Attribute
{
    public SettingInputName InputName { get; }
    public SettingInputType InputType { get; }
    public SettingSelectType SelectType { get; }

    public string Label { get; }
    public int RowNumber { get; }


    public string LookupMethodKey { get; }

    /// <summary>
    /// Typed as object so that any value legal in an attribute argument, such as an enum member,
    /// can serve as the section key.
    /// </summary>
    public object SectionKey { get; }

    public bool Display { get; }

    public bool IsPrivate { get; }

    public Type GridModelType { get; }

    public string ButtonName { get; }

    public string[] Lookups { get; }

    /// <summary>
    /// Only input name, label and row number are required. The other parameters default to None,
    /// null, display true and private false.
    /// </summary>
    public SystemSettingAttribute(
        SettingInputName inputName,
        string label,
        int rowNumber,
        SettingInputType inputType = SettingInputType.None,
        SettingSelectType selectType = SettingSelectType.None,
        string lookupMethodKey = null,
        object sectionKey = null,
        bool display = true,
        bool isPrivate = false,
        Type gridModelType = null,
        string buttonName = null,
        string[] lookups = null)
    {
        InputName = inputName;
        Label = label;
        RowNumber = rowNumber;
        InputType = inputType;
        SelectType = selectType;
        LookupMethodKey = lookupMethodKey;
        SectionKey = sectionKey;
        Display = display;
        IsPrivate = isPrivate;
        GridModelType = gridModelType;
        ButtonName = buttonName;
        Lookups = lookups;
    }
}
