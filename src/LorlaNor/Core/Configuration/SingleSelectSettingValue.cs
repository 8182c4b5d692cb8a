using LorlaNor.Core.Helper;

namespace LorlaNor.Core.Configuration;

// Liste tabanlı bir ayarın ham değerini tutar; Value lookup'taki ilk item'ı döndürür.
// SettingValue<T> ile aynı lazy/cache deseni.
public sealed class SingleSelectSettingValue
{
    private bool _computed;
    private string _value;

    public string Raw { get; set; }

    public string Value
    {
        get
        {
            // Same cache rule as SettingValue<T>: the first computed value stays even if Raw
            // changes later.
            if (!_computed)
            {
                _value = DataGridSettingPropertyPrepareHelper.SettingGetFirstItemInLookUp(Raw);
                _computed = true;
            }
            return _value;
        }
    }
}
