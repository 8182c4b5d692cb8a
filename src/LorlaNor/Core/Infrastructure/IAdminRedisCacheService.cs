namespace LorlaNor.Core.Infrastructure;

/// <summary>
/// Repräsentiert Methoden für die Verwendung von Redis Cache auf der Administrationsebene.
/// </summary>
public interface IAdminRedisCacheService
{
    /// <summary>
    /// Versucht, einen Wert aus dem Cache basierend auf dem angegebenen Schlüssel abzurufen.
    /// </summary>
    /// <param name="key">Der Schlüssel zur Identifizierung des Cache-Elements.</param>
    /// <param name="value">Der abgerufene Wert, wenn der Schlüssel im Cache gefunden wird; andernfalls null.</param>
    /// <returns>True, wenn der Schlüssel im Cache gefunden wurde und der Wert zurückgegeben wurde; andernfalls false.</returns>
    bool TryGetValue<T>(object key, out T value);

    /// <summary>
    /// Ruft einen Wert aus dem Cache basierend auf dem angegebenen Schlüssel ab.
    /// </summary>
    /// <param name="key">Der Schlüssel zur Identifizierung des Cache-Elements.</param>
    /// <returns>Der abgerufene Wert mit dem angegebenen Schlüssel aus dem Cache.</returns>
    T Get<T>(object key);

}
