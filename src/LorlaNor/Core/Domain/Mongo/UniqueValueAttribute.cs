/*
 * Marker attribute with no data, allowed only on properties.
 */
namespace LorlaNor.Core.Domain.Mongo;

[AttributeUsage(AttributeTargets.Property)]
public sealed class UniqueValueAttribute : Attribute;
