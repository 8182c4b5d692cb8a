/*
 * Implementations describe a mapping by calling the builder they are passed.
 */
namespace LorlaNor.Core.Mapping.Orchestration;

public interface IMappingDefinition
{
    void Build(IMappingBuilder builder);
}
