namespace LorlaNor.Core.Domain.Internal.Enums;

/// <summary>
/// UI giriş alanı (tarayıcı &lt;input&gt; tipi) — InputName = input olduğunda anlamlıdır.
/// </summary>
public enum SettingInputType
{
    /// <summary>
    /// None = 0 is what SystemSettingAttribute uses when no input type is passed.
    /// </summary>
    None,
    Text,
    Number,
    Date,
    Password,
    Button,

    /// <summary>Evet/Hayır seçeneği.</summary>
    Toggle,

    /// <summary>JSON nesnesi olarak girilir.</summary>
    Json,

    /// <summary>HTML içerikli metin (rich text) olarak girilir.</summary>
    Html,
}
