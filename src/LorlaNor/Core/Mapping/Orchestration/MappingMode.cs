/*
 * Numbers the three node shapes explicitly from 0 to 2, matching the node builder's methods.
 */
namespace LorlaNor.Core.Mapping.Orchestration;

public enum MappingMode
{
    List = 0,
    Object = 1,
    Template = 2
}
