using Microsoft.Extensions.Caching.Memory;
using LorlaNor.Core.Infrastructure;

namespace LorlaNor.Core.Misc
{
    public static class SourceExtensions
    {
        private static readonly MemoryCache DataGridCache = new(new MemoryCacheOptions());

        /// <summary>
        /// Reads the rows of the grid whose DataGridID is <paramref name="raw"/>; blank or
        /// non-numeric raw gives an empty list. The rows of each row type and grid are kept for
        /// <paramref name="cacheExpirationMinutes"/> minutes.
        /// </summary>
        public static async Task<List<T>> GetDataGridFromDB<T>(string raw, int cacheExpirationMinutes)
        {
            if (!int.TryParse(raw, out var dataGridId))
                return new List<T>();

            var cacheKey = $"{typeof(T).FullName}:{dataGridId}";
            if (DataGridCache.TryGetValue(cacheKey, out List<T> cached))
                return cached;

            var rows = await EngineContext.Current.Resolve<IDataGridService>().GetDataGridById<T>(dataGridId);
            DataGridCache.Set(cacheKey, rows, TimeSpan.FromMinutes(cacheExpirationMinutes));
            return rows;
        }
    }
}
