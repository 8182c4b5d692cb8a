/*
 * Tests the fluent mapping builder, which describes how a source object graph maps onto a target
 * graph, and a helper that groups log messages. Root opens a tree for a sync type. List, Object
 * and Template calls chained on the root each add a child under it, and a children callback nests
 * nodes one level deeper. Field names are read from the property selectors, so a selector that
 * does not read a property is refused.
 */
using LorlaNor.Core.Enums;
using LorlaNor.Core.Mapping.Orchestration;

namespace LorlaNor.Core.Tests;

public class MappingTests
{
    /// <summary>
    /// The source classes hold Lines and Customer. The target classes hold Items, Buyer and Notes,
    /// and Notes appear at both order and line level so Template can be used at two depths.
    /// </summary>
    class ErpOrder { public List<ErpLine> Lines { get; set; } public ErpCustomer Customer { get; set; } }
    class ErpLine { }
    class ErpCustomer { }
    class ShopOrder { public List<ShopLine> Items { get; set; } public ShopBuyer Buyer { get; set; } public List<ShopNote> Notes { get; set; } }
    class ShopLine { public List<ShopNote> Notes { get; set; } }
    class ShopBuyer { }
    class ShopNote { }

    [Fact]
    public void Builder_gives_the_tree_with_modes_field_names_and_aliases()
    {
        var builder = new MappingBuilder();
        builder.Root<ErpOrder, ShopOrder>("order", SyncType.OrderImport, "erp", "shop", "Orders", "o.Status == 1")
            .List<ErpLine, ShopLine>(t => t.Items, s => s.Lines, "line", "l", "i", children: line =>
                line.Template<ShopNote>(t => t.Notes, "line-note", "n"))
            .Object<ErpCustomer, ShopBuyer>(t => t.Buyer, s => s.Customer, "buyer", "c", "b", "Buyer")
            .Template<ShopNote>(t => t.Notes, "note", "n");

        var root = Assert.Single(builder.Roots);
        // Only the root carries a SyncType and the condition string. The root has no mode; its
        // children do.
        Assert.Equal((typeof(ErpOrder), typeof(ShopOrder), (MappingMode?)null, SyncType.OrderImport, "o.Status == 1"),
            (root.SourceType, root.TargetType, root.Mode, root.SyncType!.Value, root.Condition));
        // Field names come from the selected property names, such as Items and Lines. A Template
        // child takes only a target selector, so its source field name, source alias and source
        // type stay null.
        Assert.Equal(
            new[]
            {
                ("line", MappingMode.List, "Items", "Lines", "l", "i", typeof(ErpLine), typeof(ShopLine)),
                ("buyer", MappingMode.Object, "Buyer", "Customer", "c", "b", typeof(ErpCustomer), typeof(ShopBuyer)),
                ("note", MappingMode.Template, "Notes", null, null, "n", null, typeof(ShopNote))
            },
            root.Children.Select(c => (c.Key, c.Mode!.Value, c.ParentFieldName, c.SourceFieldName, c.SourceAlias, c.TargetAlias, c.SourceType, c.TargetType)));
        Assert.All(root.Children, c => Assert.Null(c.SyncType));
        // The children callback places line-note under the list node, not under the root.
        Assert.Equal("line-note", Assert.Single(root.Children[0].Children).Key);
    }

    [Fact]
    public void A_selector_that_is_not_a_property_access_is_refused()
    {
        var root = new MappingBuilder().Root<ErpOrder, ShopOrder>("order", SyncType.OrderImport, "erp", "shop", "Orders");
        // A selector that builds a new object instead of reading a property throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => root.Object<ErpCustomer, ShopBuyer>(t => new ShopBuyer(), s => s.Customer, "buyer", "c", "b"));
    }

    [Fact]
    public void Grouped_entries_count_messages_per_group()
    {
        var groups = new List<MappingGroupedEntries>();
        // Add appends to an existing group with the same name or else opens a new group at the
        // end. Names compare case-sensitively, so "Unchanged" becomes a separate group. Groups
        // keep their insertion order, and Count follows the number of rows.
        MappingGroupedEntries.Add(groups, "unchanged", "order 1");
        MappingGroupedEntries.Add(groups, "skipped", "order 2");
        MappingGroupedEntries.Add(groups, "unchanged", "order 3");
        MappingGroupedEntries.Add(groups, "Unchanged", "order 4");

        Assert.Equal(new[] { ("unchanged", 2), ("skipped", 1), ("Unchanged", 1) }, groups.Select(g => (g.GroupName, g.Count)));
        Assert.Equal(new[] { "order 1", "order 3" }, groups[0].Rows);
    }
}
