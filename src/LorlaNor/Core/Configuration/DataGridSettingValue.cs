using System.Runtime.CompilerServices;
using LorlaNor.Core.Misc;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Configuration;

// Grid tipindeki ayarın ham değerini tutar; GetAsync() grid modelini DB'den (cache'li) okur.
public sealed class DataGridSettingValue<T> where T : BaseDataGridModel
{
    private const int CacheExpirationMinutes = 30;

    public string Raw { get; set; }

    /// <summary>
    /// Each call goes to the database helper; results are cached there for 30 minutes, not held in
    /// this object.
    /// </summary>
    public Task<List<T>> GetAsync()
        => SourceExtensions.GetDataGridFromDB<T>(Raw, CacheExpirationMinutes);

    /// <summary>
    /// Lets callers write await wrapper directly instead of await wrapper.GetAsync().
    /// </summary>
    public TaskAwaiter<List<T>> GetAwaiter() => GetAsync().GetAwaiter();
}
