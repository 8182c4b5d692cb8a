using LorlaNor.Core.Helper;

namespace LorlaNor.Core.Configuration;

// Bir ayarın ham string değerini tutan tip.
// İlk erişimde Raw -> T dönüşümü yapılır ve cache'lenir.
public sealed class SettingValue<T>
{
    private bool _computed;
    private T _value;

    public string Raw { get; set; }

    public T Value
    {
        get
        {
            // The flag, not a null check, marks conversion as done, so a null or default result is
            // also cached. Setting Raw later does not refresh Value.
            if (!_computed)
            {
                // A conversion failure throws here and leaves the flag unset, so the next read
                // tries again.
                _value = SettingValueConverter.Convert<T>(Raw);
                _computed = true;
            }
            return _value;
        }
    }
}
