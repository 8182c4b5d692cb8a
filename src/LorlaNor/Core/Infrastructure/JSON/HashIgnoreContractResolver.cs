using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace LorlaNor.Core.Infrastructure.JSON
{
    /// <summary>
    /// Marks a property that is left out of the change hash.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class HashIgnoreAttribute : Attribute
    {
    }

    /// <summary>
    /// Serializes like the default resolver, but drops the properties marked with
    /// <see cref="HashIgnoreAttribute"/>, so documents that differ only there hash the same.
    /// </summary>
    public class HashIgnoreContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (member.GetCustomAttribute<HashIgnoreAttribute>(inherit: true) != null)
                property.Ignored = true;
            return property;
        }
    }
}
