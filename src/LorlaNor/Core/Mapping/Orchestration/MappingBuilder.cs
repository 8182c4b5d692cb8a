/*
 * Builds a tree of mapping definitions through a fluent API. Root creates a top-level node with
 * its source type, target type and sync type, then returns a builder that wraps that node. The
 * builder's List, Object and Template methods each add a child node under the node it wraps,
 * taking property names from the selector expressions. Each can also run an optional children
 * callback with a new builder for that child, so the tree's nesting follows the callback nesting.
 * The nodes are mutable and shared: each builder writes straight into the node it wraps, and Roots
 * holds the top-level nodes.
 */
using LorlaNor.Core.Enums;
using System.Linq.Expressions;

namespace LorlaNor.Core.Mapping.Orchestration
{
    public sealed class MappingBuilder : IMappingBuilder
    {
        /// <summary>
        /// Top-level nodes, in the order Root was called; deeper nodes live in each node's Children
        /// list.
        /// </summary>
        public List<MappingDefinitionNode> Roots { get; } = new();

        public IMappingNodeBuilder<TSource, TTarget> Root<TSource, TTarget>(
                string key,
                SyncType sync,
                string sourceAlias,
                string targetAlias,
                string description,
            string condition = null)
        {
            // Mode stays null on roots and only child nodes get a MappingMode, while SyncType is
            // set only here, so every child node has a null SyncType.
            var node = new MappingDefinitionNode
            {
                Key = key,
                SourceType = typeof(TSource),
                TargetType = typeof(TTarget),
                Mode = null,
                SyncType = sync,
                SourceAlias = sourceAlias,
                TargetAlias = targetAlias,
                Description = description,
                Condition = condition
            };
            Roots.Add(node);

            // The returned builder writes into this same node, so any children added through it
            // show up under the node already in Roots.
            return new MappingNodeBuilder<TSource, TTarget>(node);
        }
    }

    internal sealed class MappingNodeBuilder<TSource, TTarget> : IMappingNodeBuilder<TSource, TTarget>
    {
        private readonly MappingDefinitionNode _node;

        public MappingNodeBuilder(MappingDefinitionNode node) => _node = node;

        public IMappingNodeBuilder<TSource, TTarget> List<TChildSource, TChildTarget>(
            Expression<Func<TTarget, IEnumerable<TChildTarget>>> target,
            Expression<Func<TSource, IEnumerable<TChildSource>>> source,
            string key,
            string sourceAlias,
            string targetAlias,
            string description = null,
            string condition = null,
            Action<IMappingNodeBuilder<TChildSource, TChildTarget>> children = null)
        {
            // The source selector's property name becomes SourceFieldName, and AddChild reads the
            // target selector's name into ParentFieldName.
            return AddChild(MappingMode.List,
                typeof(TChildSource),
                PropertyName(source),
                target, key, sourceAlias, targetAlias, description, condition, children);
        }

        public IMappingNodeBuilder<TSource, TTarget> Object<TChildSource, TChildTarget>(
            Expression<Func<TTarget, TChildTarget>> target,
            Expression<Func<TSource, TChildSource>> source,
            string key,
            string sourceAlias,
            string targetAlias,
            string description = null,
            string condition = null,
            Action<IMappingNodeBuilder<TChildSource, TChildTarget>> children = null)
        {
            return AddChild(MappingMode.Object,
                typeof(TChildSource),
                PropertyName(source),
                target, key, sourceAlias, targetAlias, description, condition, children);
        }

        public IMappingNodeBuilder<TSource, TTarget> Template<TChildTarget>(
               Expression<Func<TTarget, IEnumerable<TChildTarget>>> target,
                string key,
                string targetAlias,
                string description = null,
                string condition = null,
                Action<IMappingNodeBuilder<object, TChildTarget>> children = null)
        {
            // The child builder gets object as its source type and the source alias is null, so a
            // template child and its descendants carry no source-side data at this level.
            return AddChild<object, TChildTarget>(MappingMode.Template,
                null,          // Template modunda SourceType yok
                null,          // SourceFieldName yok
                target, key, null, targetAlias, description, condition, children);
        }

        private IMappingNodeBuilder<TSource, TTarget> AddChild<TChildSource, TChildTarget>(
            MappingMode mode,
            Type sourceType,
            string sourceFieldName,
            LambdaExpression targetSelector,
            string key,
            string sourceAlias,
            string targetAlias,
            string description,
            string condition,
            Action<IMappingNodeBuilder<TChildSource, TChildTarget>> children)
        {
            // ParentFieldName comes from the target selector, e.g. x => x.Lines gives "Lines"; a
            // selector that does not end in a member access throws here, before the child is
            // attached.
            var child = new MappingDefinitionNode
            {
                Key = key,
                SourceType = sourceType,
                TargetType = typeof(TChildTarget),
                Mode = mode,
                ParentFieldName = PropertyName(targetSelector),
                SourceFieldName = sourceFieldName,
                SourceAlias = sourceAlias,
                TargetAlias = targetAlias,
                Description = description,
                Condition = condition
            };
            _node.Children.Add(child);

            // The callback runs after the child is attached, and its calls add grandchildren under
            // the child node; whatever the callback's builder returns is ignored.
            children?.Invoke(new MappingNodeBuilder<TChildSource, TChildTarget>(child));

            // Returns the parent's builder, not the child's, so the next chained call adds a
            // sibling rather than a nested node.
            return this;
        }

        private static string PropertyName(LambdaExpression selector)
        {
            var body = selector.Body;
            while (body is UnaryExpression u)
                body = u.Operand; // convert'i geç


            // Only the outermost member is used: x => x.A.B yields "B", while method calls,
            // indexers or constants fall through to the exception.
            if (body is MemberExpression m)
                return m.Member.Name;

            throw new ArgumentException(
                $"Selector bir property erişimi olmalı, ancak '{selector}' değil.");
        }
    }

    /// <summary>
    /// A single node of the definition tree; its setters are public, so anyone who holds a node can
    /// change it after building.
    /// </summary>
    public sealed class MappingDefinitionNode
    {
        public string Key { get; set; }
        public Type SourceType { get; set; }
        public Type TargetType { get; set; }
        public MappingMode? Mode { get; set; }
        public string ParentFieldName { get; set; }
        public string SourceFieldName { get; set; }
        public string SourceAlias { get; set; }
        public string TargetAlias { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public SyncType? SyncType { get; set; }
        public List<MappingDefinitionNode> Children { get; } = new();
    }
}
