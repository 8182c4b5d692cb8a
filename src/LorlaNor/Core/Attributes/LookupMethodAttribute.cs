/*
 * Marks a method as a lookup source with a key and a display name; Deterministic stays false
 * unless the caller passes true.
 */
namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Method)]
    public class LookupMethodAttribute : Attribute
    {
        public string MethodKey
        {
            get;
        }

        public string DisplayName
        {
            get;
        }

        public bool Deterministic
        {
            get;
        }

        public LookupMethodAttribute(string methodKey, string displayName, bool deterministic = false)
        {
            MethodKey = methodKey;
            DisplayName = displayName;
            Deterministic = deterministic;
        }
    }
}
