/*
 * Declares setting dependency rules on sample settings and grid rows, then checks what the builder
 * produces, what it refuses and what the cycle detector finds. ShopRules exposes the builder's
 * protected Disable, Hide, HideOptions and Grid and runs a declaring callback in its constructor.
 * Checks that fail while a rule is declared therefore throw from the constructor, while Build
 * reports targets left without a condition. Describe strings give a compact view of effect, scope,
 * target and conditions for comparison. The final test pins the lowercase wire names and the
 * operator and scope classifications.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Attributes;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Extensions;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Tests;

public class WarehouseRow : BaseDataGridModel
{
    public string Code { get; set; }
    public bool Closed { get; set; }
}

/// <summary>
/// One record per page is what lets the whole-cell hide further down pass for this grid while the
/// same hide on Prices is refused.
/// </summary>
[DataGridBehavior(numberOfRecordPerPage: 1)]
public class FixedRow : BaseDataGridModel
{
    public string Code { get; set; }
    public bool Closed { get; set; }
}

/// <summary>
/// The properties mix scalar, multi-value, single-select and three grid settings, so each operator
/// check has a source of both a fitting and an unfitting kind.
/// </summary>
public class ShopSettings : ISystemSetting
{
    public SettingValue<bool> Enabled { get; set; }
    public SettingValue<string> Mode { get; set; }
    public SettingValue<List<string>> Channels { get; set; }
    public SingleSelectSettingValue Region { get; set; }
    public DataGridSettingValue<PriceRow> Prices { get; set; }
    public DataGridSettingValue<WarehouseRow> Warehouses { get; set; }
    public DataGridSettingValue<FixedRow> Fixed { get; set; }
}

/// <summary>
/// Declares the rules given to it, through the builder's own protected surface.
/// </summary>
public sealed class ShopRules : SettingDependencyBuilder<ShopSettings>
{
    /// <summary>
    /// The constructor runs the callback at once, so an exception from a rule check comes out of
    /// new ShopRules rather than out of Build.
    /// </summary>
    public ShopRules(Action<ShopRules> declare) => declare(this);

    /// <summary>
    /// These members use `new` to hide the protected base members and forward their arguments
    /// unchanged, so tests can call them from outside.
    /// </summary>
    public new SettingConditionBuilder<ShopSettings> Disable(Expression<Func<ShopSettings, object>> target) => base.Disable(target);
    public new SettingConditionBuilder<ShopSettings> Hide(Expression<Func<ShopSettings, object>> target) => base.Hide(target);
    public new SettingConditionBuilder<ShopSettings> HideOptions(Expression<Func<ShopSettings, object>> target, params string[] options) => base.HideOptions(target, options);
    public new void Grid<TGrid>(Expression<Func<ShopSettings, DataGridSettingValue<TGrid>>> grid, Action<GridDependencyBuilder<ShopSettings, TGrid>> configure)
        where TGrid : BaseDataGridModel => base.Grid(grid, configure);
}

public class SettingDependencyTests
{
    [Fact]
    public void Build_gives_the_declared_rules_with_their_effect_scope_target_and_conditions()
    {
        var rules = new ShopRules(r =>
        {
            // Build returns the rules in declaration order, which the Describe list and the
            // indexes used further down rely on.
            r.Disable(x => x.Mode).When(x => x.Enabled).Is(false);
            r.HideOptions(x => x.Region, "eu").When(x => x.Channels).Contains("web");
            // All joins several conditions into one rule; Describe writes them joined by "VE".
            r.Hide(x => x.Channels).All(c => c.When(x => x.Enabled).Is(true), c => c.When(x => x.Region).In("eu", "us"));
            r.Disable(x => x.Region).WhenEmpty(x => x.Prices);
            // WhenRowCount reads the number of rows in a grid setting.
            r.Hide(x => x.Enabled).WhenRowCount(x => x.Warehouses).CountAtLeast(2);
            r.Grid(x => x.Prices, g =>
            {
                g.Disable(p => p.Amount).When(p => p.Locked).Is(true);
                // This rule joins each Prices row to the Warehouses row with the same Code. It
                // then tests the matched warehouse's Closed value and excludes the Code column
                // from the disabled row.
                g.DisableRow(p => p.Code).WhenMatchedRow(x => x.Warehouses, p => p.Code, w => w.Code).Where(w => w.Closed).Is(true);
                g.Disable(p => p.Priority).WhenSettingNotEmpty(x => x.Warehouses);
                g.Hide(p => p.Locked).WhenSetting(x => x.Mode).Is("simple");
            });
        }).Build();

        // Top-level rules get Group scope. A grid rule whose condition reads its own row's column
        // gets Row, a join gets MatchedRow, and a grid rule whose condition reads a top-level
        // setting stays Group. Grid targets are prefixed with the grid name.
        Assert.Equal(new[]
        {
            "Disable/Group: Mode ← Enabled Equal (false)",
            "Hide/Group: Region [eu] ← Channels Contains (web)",
            "Hide/Group: Channels ← Enabled Equal (true) VE Region In (eu, us)",
            "Disable/Group: Region ← Prices IsEmpty",
            "Hide/Group: Enabled ← Warehouses CountAtLeast (2)",
            "Disable/Row: Prices.Amount ← Locked Equal (true)",
            "Disable/MatchedRow: Prices.<satır> (hariç: Code) ← Closed Equal (true)",
            "Disable/Group: Prices.Priority ← Warehouses IsNotEmpty",
            "Hide/Group: Prices.Locked ← Mode Equal (simple)"
        }, rules.Select(r => r.Describe()));

        // Index 6 is the matched-row rule; its condition carries the source grid and the local and
        // remote join keys.
        var matched = rules[6];
        Assert.True(matched.TargetIsRow);
        Assert.Equal(("Warehouses", "Code", "Code"), (matched.SingleCondition!.SourceGridKey, matched.SingleCondition.MatchLocalKey, matched.SingleCondition.MatchRemoteKey));
        // WhenEmpty on a grid marks its source as a data grid, while a plain setting source does
        // not.
        Assert.True(rules[3].SingleCondition!.SourceIsDataGrid);
        Assert.False(rules[0].SingleCondition!.SourceIsDataGrid);
    }

    [Fact]
    public void Build_names_a_target_left_without_a_condition()
    {
        // A target with no condition passes construction, but Build throws and quotes the property
        // name.
        var rules = new ShopRules(r => r.Disable(x => x.Mode));
        var error = Assert.Throws<InvalidOperationException>(() => rules.Build());
        Assert.Contains("'Mode'", error.Message);
    }

    [Fact]
    public void The_builder_refuses_rules_its_checks_do_not_allow()
    {
        // Each call declares the rule inside the constructor and asserts that the message contains
        // the given fragment, which pins which check fired.
        void Refused(Action<ShopRules> declare, string expected)
            => Assert.Contains(expected, Assert.Throws<InvalidOperationException>(() => new ShopRules(declare)).Message);

        // A value operator that does not fit the source's kind.
        Refused(r => r.Disable(x => x.Mode).When(x => x.Enabled).Contains("x"), "Contains yalnızca çok değerli");
        // Equal is refused against a multi-value source, even when the compared value is itself a
        // list.
        Refused(r => r.Disable(x => x.Mode).When(x => x.Channels).Is(new List<string>()), "çok değerli bir kaynakta Equal");
        // In with no values is refused.
        Refused(r => r.Disable(x => x.Mode).When(x => x.Enabled).In(), "en az bir değer");
        // Count conditions: only on multi-value or grid sources, with a non-negative number, and never "at least 0".
        Refused(r => r.Disable(x => x.Mode).When(x => x.Enabled).CountIs(1), "sayım koşulu yalnızca");
        // A negative bound is refused for any count operator.
        Refused(r => r.Disable(x => x.Mode).WhenRowCount(x => x.Prices).CountAtMost(-1), "negatif olmayan");
        // A lower bound of zero is refused, since every grid meets it.
        Refused(r => r.Disable(x => x.Mode).WhenRowCount(x => x.Prices).CountAtLeast(0), "en az 0");
        // A value comparison such as Is is refused on a grid source; grids take count and
        // emptiness operators.
        Refused(r => r.Disable(x => x.Mode).WhenRowCount(x => x.Prices).Is(3), "datagrid kaynağında");
        // A field that depends on itself, in a plain setting or a grid column.
        Refused(r => r.Disable(x => x.Mode).When(x => x.Mode).Is("a"), "kendi değerine");
        Refused(r => r.Grid(x => x.Prices, g => g.Disable(p => p.Amount).When(p => p.Amount).Is(1m)), "kendi değerine");
        // Grid rules: no whole-cell hide in a row scope, no join onto the grid itself, no empty check on its own grid.
        Refused(r => r.Grid(x => x.Prices, g => g.Hide(p => p.Amount).When(p => p.Locked).Is(true)), "gizlenemez");
        // A matched-row join whose source grid is the target grid itself is refused.
        Refused(r => r.Grid(x => x.Prices, g => g.DisableRow().WhenMatchedRow(x => x.Prices, p => p.Code, p => p.Code).Where(p => p.Locked).Is(true)), "kaynak grid hedefle aynı");
        // An emptiness check on the grid that holds the target column is refused.
        Refused(r => r.Grid(x => x.Prices, g => g.Disable(p => p.Amount).WhenSettingEmpty(x => x.Prices)), "kendi kolonunu");
        // All with no conditions is refused.
        Refused(r => r.Hide(x => x.Mode).All(), "en az bir koşul");
    }

    [Fact]
    public void A_rule_that_throws_stays_pending_and_Build_reports_it()
    {
        var rules = new ShopRules(r =>
        {
            // The exception is thrown after Mode has been registered as a target. Swallowing it
            // therefore leaves that target pending, and Build still fails and names it.
            try { r.Disable(x => x.Mode).When(x => x.Mode).Is("a"); }
            catch (InvalidOperationException) { }
        });
        Assert.Contains("'Mode'", Assert.Throws<InvalidOperationException>(() => rules.Build()).Message);
    }

    [Fact]
    public void Selectors_must_be_direct_properties_and_option_rules_need_options()
    {
        // Mode.Raw reads a member of the setting rather than a direct property of the settings
        // class, so it throws ArgumentException. HideOptions with no options throws too, and a
        // null grid callback throws ArgumentNullException.
        Assert.Throws<ArgumentException>(() => new ShopRules(r => r.Disable(x => x.Mode.Raw)));
        Assert.Throws<ArgumentException>(() => new ShopRules(r => r.HideOptions(x => x.Region)));
        Assert.Throws<ArgumentNullException>(() => new ShopRules(r => r.Grid(x => x.Prices, null)));
    }

    [Fact]
    public void A_single_row_grid_may_hide_a_whole_cell()
    {
        // Hiding a cell, which is refused for Prices, is accepted for the one-record grid, and the
        // rule gets Row scope.
        var rule = Assert.Single(new ShopRules(r => r.Grid(x => x.Fixed, g => g.Hide(p => p.Code).When(p => p.Closed).Is(true))).Build());
        Assert.Equal(DependencyScope.Row, rule.Scope);
    }

    [Fact]
    public void DetectCycles_reports_each_cycle_once_with_its_rules()
    {
        var rules = new ShopRules(r =>
        {
            r.Disable(x => x.Mode).When(x => x.Enabled).Is(true);
            r.Hide(x => x.Enabled).When(x => x.Mode).Is("off");
            r.Hide(x => x.Region).When(x => x.Mode).Is("x");
        }).Build();

        var report = SettingDependencyGraph.DetectCycles(rules);

        Assert.True(report.HasCycle);
        // Mode depends on Enabled and Enabled depends on Mode, yet the cycle is reported only
        // once. Region's rule reads Mode, but nothing reads Region, so that rule is not among the
        // offending rules.
        Assert.Equal(new[] { "Enabled → Mode → Enabled" }, report.Cycles);
        Assert.Equal(new[] { rules[0], rules[1] }.ToHashSet(), report.OffendingRules);
        // Dropping the first rule breaks the loop, and null input gives a report with no cycle.
        Assert.False(SettingDependencyGraph.DetectCycles(rules.Skip(1)).HasCycle);
        Assert.False(SettingDependencyGraph.DetectCycles(null).HasCycle);
    }

    [Fact]
    public void Row_scoped_columns_of_one_grid_do_not_form_a_cycle_with_another_grids_columns()
    {
        var rules = new ShopRules(r =>
        {
            // Both grids have a column named Code, and the detector finds no cycle in these two
            // rules.
            r.Grid(x => x.Prices, g => g.Disable(p => p.Amount).When(p => p.Code).Is("a"));
            r.Grid(x => x.Warehouses, g => g.Disable(w => w.Code).When(w => w.Closed).Is(true));
        }).Build();
        Assert.False(SettingDependencyGraph.DetectCycles(rules).HasCycle);
    }

    [Fact]
    public void Wire_names_are_the_snake_case_and_lowercase_strings_sent_to_clients()
    {
        // Wire names come in the enums' value order: lowercase, with snake_case for compound
        // names.
        Assert.Equal(new[] { "disable", "hide" }, Enum.GetValues<DependencyEffect>().Select(v => v.ToWireValue()));
        Assert.Equal(new[] { "group", "row", "matched_row" }, Enum.GetValues<DependencyScope>().Select(v => v.ToWireValue()));
        Assert.Equal(
            new[] { "equals", "not_equals", "in", "not_in", "contains", "is_empty", "is_not_empty", "count_equals", "count_at_least", "count_at_most" },
            Enum.GetValues<DependencyOperator>().Select(v => v.ToWireValue()));
        // An undefined operator value throws ArgumentOutOfRangeException instead of mapping to a
        // default.
        Assert.Throws<ArgumentOutOfRangeException>(() => ((DependencyOperator)99).ToWireValue());

        // The countable set holds both emptiness checks and all three counts. The single-value set
        // holds only Equal and NotEqual, so In and NotIn fall outside it.
        Assert.Equal(
            new[] { DependencyOperator.IsEmpty, DependencyOperator.IsNotEmpty, DependencyOperator.CountEqual, DependencyOperator.CountAtLeast, DependencyOperator.CountAtMost },
            Enum.GetValues<DependencyOperator>().Where(o => o.IsCountableOperator()));
        Assert.Equal(new[] { DependencyOperator.Equal, DependencyOperator.NotEqual }, Enum.GetValues<DependencyOperator>().Where(o => o.IsSingleValueOperator()));
        // Group is the one scope that is not a cell scope.
        Assert.Equal(new[] { DependencyScope.Row, DependencyScope.MatchedRow }, Enum.GetValues<DependencyScope>().Where(s => s.IsCellScope()));

        Assert.Equal("datagrid", SettingInputName.Datagrid.ToSettingValue());
        Assert.Equal("multiple", SettingSelectType.Multiple.ToSettingValue());
        Assert.Equal("radiobutton", DataGridColumnType.RadioButton.ToSettingValue());
        Assert.Equal("toggle", SettingInputType.Toggle.ToSettingValue());
        // Password has no setting value string and gives null instead of throwing.
        Assert.Null(SettingInputType.Password.ToSettingValue());
    }
}
