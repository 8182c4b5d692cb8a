/*
 * Names the known settings groups and answers whether a given group key is one of them.
 */
namespace LorlaNor.Core.Infrastructure
{
    public static class AppSettingGroups
    {
        public const string AuthSafer = "AuthSaferSettings";
        public const string WSCredential = "WSCredentialSettings";

        private static readonly HashSet<string> Groups = new(StringComparer.Ordinal)
        {
            AuthSafer,
            WSCredential
        };

        /// <summary>
        /// Null, empty or whitespace keys return false, and matching is ordinal, so the case must
        /// match exactly.
        /// </summary>
        public static bool Contains(string groupKey) => !string.IsNullOrWhiteSpace(groupKey) && Groups.Contains(groupKey);
    }
}
