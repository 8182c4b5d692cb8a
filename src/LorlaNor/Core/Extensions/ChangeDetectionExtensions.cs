using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using LorlaNor.Core.Infrastructure.JSON;

namespace LorlaNor.Core.Extensions
{
    public static class ChangeDetectionExtensions
    {
        // Serializer dùng cho hash (xem HashIgnoreContractResolver)
        private static readonly JsonSerializerSettings _hashSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver     = new HashIgnoreContractResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            DateFormatHandling   = DateFormatHandling.IsoDateFormat,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            Culture              = System.Globalization.CultureInfo.InvariantCulture,
        };

        /// <summary>
        /// Tính hash SHA256 từ T/JObject để đánh dấu thay đổi.
        /// Streaming trực tiếp vào SHA256 – không tạo string JSON trung gian, không blocking Task.Run.
        /// </summary>
        public static string CalculateDocumentHash<T>(this T doc)
        {
            using var sha    = SHA256.Create();
            using var stream = new System.IO.MemoryStream();

            // The memory stream is only a sink; the hash is built as bytes pass through
            // CryptoStream.
            using (var crypto = new CryptoStream(stream, sha, CryptoStreamMode.Write))
            using (var writer = new System.IO.StreamWriter(crypto, Encoding.UTF8, leaveOpen: true))
            {
                var serializer = JsonSerializer.Create(_hashSerializerSettings);
                serializer.Serialize(writer, doc);
                // Buffered characters must reach the hash before the final block, and sha.Hash is
                // only set after it.
                writer.Flush();
                crypto.FlushFinalBlock();

                var hashBytes = sha.Hash!;
                // 32 hash bytes give 64 lowercase hex characters.
                return Convert.ToHexString(hashBytes).ToLowerInvariant();
            }
        }

    }
}
