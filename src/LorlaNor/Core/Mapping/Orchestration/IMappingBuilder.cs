/*
 * Root starts a mapping tree from a key, a sync type, source and target aliases, and a
 * description, and returns its node builder.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Enums;

namespace LorlaNor.Core.Mapping.Orchestration;

public interface IMappingBuilder
{
    IMappingNodeBuilder<TSource, TTarget> Root<TSource, TTarget>(
        string key,
        SyncType sync,
        string sourceAlias,
        string targetAlias,
        string description,
        string? condition = null);
}
