/*
 * Adds child nodes to a mapping node in shapes named like MappingMode's members. List pairs a
 * source collection with a target collection, and Object pairs single values. Each method returns
 * the parent's builder type, so calls chain on the same node. An optional children callback
 * configures the new node through its own typed builder.
 */
using System.Linq.Expressions;

namespace LorlaNor.Core.Mapping.Orchestration;

public interface IMappingNodeBuilder<TSource, TTarget>
{
    IMappingNodeBuilder<TSource, TTarget> List<TChildSource, TChildTarget>(
        Expression<Func<TTarget, IEnumerable<TChildTarget>>> target,
        Expression<Func<TSource, IEnumerable<TChildSource>>> source,
        string key,
        string sourceAlias,
        string targetAlias,
        string? description = null,
        string? condition = null,
        Action<IMappingNodeBuilder<TChildSource, TChildTarget>>? children = null);

    IMappingNodeBuilder<TSource, TTarget> Object<TChildSource, TChildTarget>(
        Expression<Func<TTarget, TChildTarget>> target,
        Expression<Func<TSource, TChildSource>> source,
        string key,
        string sourceAlias,
        string targetAlias,
        string? description = null,
        string? condition = null,
        Action<IMappingNodeBuilder<TChildSource, TChildTarget>>? children = null);

    /// <summary>
    /// Template has no source expression, so its children are typed with object as their source.
    /// </summary>
    IMappingNodeBuilder<TSource, TTarget> Template<TChildTarget>(
        Expression<Func<TTarget, IEnumerable<TChildTarget>>> target,
        string key,
        string targetAlias,
        string? description = null,
        string? condition = null,
        Action<IMappingNodeBuilder<object, TChildTarget>>? children = null);
}
