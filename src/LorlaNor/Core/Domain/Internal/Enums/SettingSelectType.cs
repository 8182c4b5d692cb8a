namespace LorlaNor.Core.Domain.Internal.Enums;

/// <summary>Seçim alanı (select) tek/çoklu değişkeni.</summary>
public enum SettingSelectType
{
    /// <summary>
    /// None = 0 is the attribute default when none is passed.
    /// </summary>
    None,
    Single,
    Multiple,
}
