/*
 * Collects settings dependency rules through a fluent chain. A target call (Disable, Hide, the
 * option variants, or a grid column or row target reached through Grid) records a PendingRule in
 * _pending and returns a condition builder. That condition builder later calls Commit or
 * CommitAll, which checks the target, the scope and each condition before appending a
 * SettingDependencyRule to _rules. Both lists are shared by every builder created from one
 * instance. Build must be called last: it throws if any recorded target never received a
 * condition, and otherwise returns the accumulated rules.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Extensions;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Configuration
{
    /// <summary>
    /// Ayar bağımlılık kurallarının üretildiği taban builder. Hedef metodları (<c>Disable</c>, <c>Hide</c>,
    /// <c>DisableOptions</c>, <c>HideOptions</c>, <c>Grid</c>) kuralın hedefini başlatır; koşul yazıldığında
    /// kural doğrulanıp eklenir.
    /// </summary>
    /// <remarks>
    /// Koşulu yazılmamış bir hedef kaldığında <see cref="Build"/> istisna fırlatır.
    /// </remarks>
    public abstract class SettingDependencyBuilder<TSetting> where TSetting : ISystemSetting
    {
        /// <summary>
        /// Holds finished rules, appended only by CommitAll once every check has passed; Build
        /// returns this list itself.
        /// </summary>
        private readonly List<SettingDependencyRule> _rules = new();
        /// <summary>
        /// Holds every target that was started, committed or not, so Build can find chains that
        /// never reached a condition call.
        /// </summary>
        private readonly List<PendingRule> _pending = new();

        /// <summary>
        /// Call this after all rules are written. Example: a subclass that writes Disable(s =&gt;
        /// s.A) with no When leaves that PendingRule uncommitted, so Build throws with 'A' in the
        /// message.
        /// </summary>
        public IReadOnlyList<SettingDependencyRule> Build()
        {
            var dangling = _pending.FirstOrDefault(p => !p.Committed);
            if (dangling is not null)
            {
                throw new InvalidOperationException(
                    $"{GetType().Name}: '{dangling.Describe()}' hedefi için koşul yazılmamış. " +
                    "Her Disable/Hide ifadesi bir When/WhenEmpty ile tamamlanmalıdır.");
            }

            return _rules;
        }

        /// <summary>
        /// Bu ayar hedefini pasifleştiren kuralı başlatır: <c>Disable(X).When(...)</c>.
        /// </summary>
        protected SettingConditionBuilder<TSetting> Disable(Expression<Func<TSetting, object>> target)
            => NewTarget(DependencyEffect.Disable, target, targetValues: null);

        /// <summary>
        /// Bu ayar hedefini gizleyen kuralı başlatır: <c>Hide(X).When(...)</c>.
        /// </summary>
        protected SettingConditionBuilder<TSetting> Hide(Expression<Func<TSetting, object>> target)
            => NewTarget(DependencyEffect.Hide, target, targetValues: null);

        /// <summary>
        /// Bu ayar hedefinde belirli seçenekleri pasifleştiren bir kuralı başlatır.
        /// </summary>
        protected SettingConditionBuilder<TSetting> DisableOptions(Expression<Func<TSetting, object>> target, params string[] optionValues)
            => NewTarget(
                DependencyEffect.Disable,
                target,
                SettingDependencyExpression.RequireOptions(optionValues));

        /// <summary>
        /// Bu ayar hedefinde belirli seçenekleri gizleyen bir kuralı başlatır.
        /// </summary>
        protected SettingConditionBuilder<TSetting> HideOptions(Expression<Func<TSetting, object>> target, params string[] optionValues)
            => NewTarget(
                DependencyEffect.Hide,
                target,
                SettingDependencyExpression.RequireOptions(optionValues));

        /// <summary>
        /// Bu ayar bir datagrid ise grid-içi kuralları yazmak için grid builder’ı açar.
        /// </summary>
        protected void Grid<TGrid>(
            Expression<Func<TSetting, DataGridSettingValue<TGrid>>> grid,
            Action<GridDependencyBuilder<TSetting, TGrid>> configure)
            where TGrid : BaseDataGridModel
        {
            // The grid key is resolved before the null check on configure so the exception message
            // can name the grid.
            var gridKey = SettingDependencyExpression.Property(grid, "Grid hedefi").Name;

            if (configure is null)
            {
                throw new ArgumentNullException(
                    nameof(configure),
                    $"Grid('{gridKey}') için kural bloğu boş olamaz.");
            }

            // Rules written inside configure are registered on this same builder, so they land in
            // the same _pending and _rules lists as top-level rules.
            configure(new GridDependencyBuilder<TSetting, TGrid>(this, gridKey));
        }

        /// <summary>
        /// The Obsolete attribute has error set to true, so any call written in source fails to
        /// compile; the body only throws if the method is reached some other way.
        /// </summary>
        [Obsolete(
            "Sınıflar arası bağımlılık kuralı desteklenmiyor: her ayar grubu kendi ekranında bağımsız " +
            "yükleniyor, diğer grubun değeri istemcide mevcut olmadığı için kural değerlendirilemez. " +
            "Kaynak ve hedef aynı ISystemSetting sınıfında olmalıdır.",
            error: true)]
        protected void WhenSettingFromAnotherGroup(string settingGroupKey, string settingKey)
            => throw new NotSupportedException(
                "Sınıflar arası bağımlılık kuralı desteklenmiyor.");

        private SettingConditionBuilder<TSetting> NewTarget(
            DependencyEffect effect,
            Expression<Func<TSetting, object>> target,
            IReadOnlyList<string>? targetValues)
        {
            // Only the Name of the resolved property is kept, and it becomes the target setting
            // key; the second argument is a role label handed to the helper.
            var property = SettingDependencyExpression.Property(target, $"{effect} hedefi");
            var pending = new PendingRule
            {
                Effect = effect,
                TargetSettingKey = property.Name,
                TargetColumnKey = null,
                TargetValues = targetValues
            };

            // The target is registered before any condition is written, so an abandoned chain
            // still shows up in Build.
            _pending.Add(pending);
            return new SettingConditionBuilder<TSetting>(this, pending);
        }

        /// <summary>
        /// Grid içindeki satırı pasifleştiren hedefi başlatır. Satırda pasifleşmeyecek kolonlar
        /// <paramref name="except"/> ile verilir.
        /// </summary>
        internal GridRowConditionBuilder<TSetting, TGrid> NewRowTarget<TGrid>(
            string gridKey,
            Expression<Func<TGrid, object>>[] except)
            where TGrid : BaseDataGridModel
        {
            // A null except array counts as no exceptions, and Distinct collapses repeated
            // columns. Example: two expressions naming the same column yield one key.
            var exceptColumns = (except ?? Array.Empty<Expression<Func<TGrid, object>>>())
                .Select(e => SettingDependencyExpression.Property(e, "Satır hedefi hariç kolonu").Name)
                .Distinct()
                .ToList();

            // Row targets are always Disable with a null TargetColumnKey; TargetIsRow routes them
            // into the row-specific checks in CommitAll.
            var pending = new PendingRule
            {
                Effect = DependencyEffect.Disable,
                TargetSettingKey = gridKey,
                TargetColumnKey = null,
                TargetIsRow = true,
                ExceptColumns = exceptColumns
            };

            _pending.Add(pending);
            return new GridRowConditionBuilder<TSetting, TGrid>(this, pending);
        }

        internal GridConditionBuilder<TSetting, TGrid> NewColumnTarget<TGrid>(
            DependencyEffect effect,
            string gridKey,
            Expression<Func<TGrid, object>> column,
            IReadOnlyList<string>? targetValues)
            where TGrid : BaseDataGridModel
        {
            var property = SettingDependencyExpression.Property(column, $"{effect} kolon hedefi");
            // GridIsSingleRow is taken from TGrid here so that CommitAll can exempt fixed
            // single-row grids from the whole-cell Hide check.
            var pending = new PendingRule
            {
                Effect = effect,
                TargetSettingKey = gridKey,
                TargetColumnKey = property.Name,
                TargetValues = targetValues,
                GridIsSingleRow = SettingDependencyExpression.IsFixedSingleRowGrid(typeof(TGrid))
            };

            _pending.Add(pending);
            return new GridConditionBuilder<TSetting, TGrid>(this, pending, gridKey);
        }

        /// <summary>
        /// Tek koşullu bir kuralı tamamlar; doğrulama <see cref="CommitAll"/> üzerinden yapılır.
        /// </summary>
        internal void Commit(
            PendingRule pending,
            DependencyScope scope,
            string sourceKey,
            DependencyOperator op,
            IReadOnlyList<string> values,
            bool sourceIsDataGrid,
            Type? sourceValueType,
            MatchedRowInfo? match = null)
        {
            // Null values become an empty list; with no match, all three join keys stay null.
            var condition = new SettingDependencyCondition
            {
                SourceKey = sourceKey,
                Operator = op,
                Values = values ?? Array.Empty<string>(),
                SourceGridKey = match?.SourceGridKey,
                MatchLocalKey = match?.LocalKey,
                MatchRemoteKey = match?.RemoteKey,
                SourceIsDataGrid = sourceIsDataGrid
            };

            // The single condition is wrapped in a one-element list so it passes through exactly
            // the same validation as conditions gathered by All.
            CommitAll(pending, scope, new[] { (condition, sourceValueType) });
        }

        /// <summary>
        /// Koşulları VE'lenmiş tek bir kural olarak doğrular ve ekler; her koşul aynı
        /// <see cref="SettingDependencyRule.Conditions"/> listesine konur.
        /// </summary>
        internal void CommitAll(
            PendingRule pending,
            DependencyScope scope,
            IReadOnlyList<(SettingDependencyCondition Condition, Type? ValueType)> conditions)
        {
            // An empty list arises, for example, when All runs but none of its actions added a
            // condition.
            if (conditions is null || conditions.Count == 0)
            {
                throw new InvalidOperationException(
                    $"{GetType().Name}: '{pending.Describe()}' hedefi için en az bir koşul gerekir.");
            }

            // The rule is built before validation so that error messages can use rule.Describe();
            // it is stored only after every check passes.
            var rule = new SettingDependencyRule
            {
                Effect = pending.Effect,
                Scope = scope,
                TargetSettingKey = pending.TargetSettingKey,
                TargetColumnKey = pending.TargetColumnKey,
                TargetIsRow = pending.TargetIsRow,
                ExceptColumns = pending.ExceptColumns,
                TargetValues = pending.TargetValues,
                Conditions = conditions.Select(c => c.Condition).ToList()
            };

            // Cell scopes (per IsCellScope) need a grid column or row target. A whole-setting
            // target such as Disable(x => x.A) under a cell scope is rejected.
            if (rule.Scope.IsCellScope() && pending.TargetColumnKey is null && !pending.TargetIsRow)
            {
                throw new InvalidOperationException(
                    $"{GetType().Name}: {rule.Describe()} — hücre kapsamlı kural yalnızca bir grid kolonunu " +
                    "ya da satırını hedefleyebilir.");
            }

            // Row targets allow only Disable and may not use Row scope, because a trigger column
            // in the same row would itself be disabled and lock the row.
            if (pending.TargetIsRow)
            {
                if (rule.Effect != DependencyEffect.Disable)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — satır hedefinde yalnızca 'Disable' kullanılabilir.");
                }

                if (rule.Scope == DependencyScope.Row)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — satır hedefi AYNI gridin bir kolonundan tetiklenemez; " +
                        "tetikleyici hücre de pasifleşeceği için satır kilitlenirdi. Kaynak başka bir grid " +
                        "(WhenMatchedRow) ya da datagrid olmayan bir ayar (WhenSetting) olmalı.");
                }
            }

            // Hiding a whole cell under a cell scope is rejected unless only some options are
            // hidden or the grid is a fixed single row. Example: Hide(c => c.Price) in Row scope
            // on a multi-row grid throws, while HideOptions(c => c.Type, "X") passes because
            // TargetValues has one entry.
            if (rule.Effect == DependencyEffect.Hide
                && rule.Scope.IsCellScope()
                && (pending.TargetValues is null || pending.TargetValues.Count == 0)
                && !pending.GridIsSingleRow)
            {
                throw new InvalidOperationException(
                    $"{GetType().Name}: {rule.Describe()} — hücre kapsamında (satır/eşleşen satır) hücrenin TAMAMI " +
                    "gizlenemez; sütunda delik açar. 'Disable' kullanın (yalnızca bazı seçenekleri gizlemek " +
                    "istiyorsanız HideOptions serbesttir; sabit tek satırlı gridlerde gizleme zaten serbesttir)."
                );
            }

            // The target's node key is compared with each condition's source node key to catch a
            // field that depends on itself.
            var targetNode = rule.TargetNodeKey();

            foreach (var (condition, sourceValueType) in conditions)
            {
                // A matched-row join back into the target's own grid is rejected; same-grid rules
                // use a plain When instead.
                if (rule.Scope == DependencyScope.MatchedRow && condition.SourceGridKey == pending.TargetSettingKey)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — kaynak grid hedefle aynı; aynı grid içi kural için join " +
                        "anahtarına gerek yok, doğrudan When(...) kullanın.");
                }

                // SourceNodeKey qualifies the source by scope. In Row scope, source column 'Type'
                // on target grid 'Lines' becomes 'Lines.Type' before the comparison.
                if (targetNode == condition.SourceNodeKey(rule.Scope, pending.TargetSettingKey))
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — bir alan kendi değerine bağlı olamaz.");
                }

                // A grid cannot act as the emptiness or count source for one of its own columns,
                // since an empty grid has no cells to affect.
                if (condition.SourceIsDataGrid && pending.TargetColumnKey is not null
                    && condition.SourceKey == pending.TargetSettingKey)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — bir grid kendi kolonunu boş/dolu koşuluyla " +
                        "hedefleyemez (grid boşsa etkilenecek hücre zaten yoktur, doluysa koşul sağlanmaz).");
                }

                // Operator-against-type checks run last for each condition, after the structural
                // checks.
                ValidateOperatorAgainstSource(rule, condition, sourceValueType);
            }

            // Committed is set and the rule appended only after every condition has passed, so any
            // exception leaves the pending rule uncommitted and nothing added.
            pending.Committed = true;
            _rules.Add(rule);
        }

        /// <summary>
        /// Operatörün kaynağın tipine uygunluğunu inşa anında denetler:
        /// Contains yalnızca çok değerli kaynakta, diğer değer operatörleri yalnızca tek değerli
        /// kaynakta, datagrid kaynağında yalnızca boş/dolu ya da sayım koşulu geçerlidir.
        /// </summary>
        private void ValidateOperatorAgainstSource(
            SettingDependencyRule rule,
            SettingDependencyCondition condition,
            Type? sourceValueType)
        {
            // There are three branches: count operators, any other operator on a grid source, and
            // value operators on a plain setting. sourceValueType is the TValue captured by the
            // condition builder, or null for WhenEmpty/WhenNotEmpty.
            var op = condition.Operator;

            if (op.IsCountOperator())
            {
                // For grid sources the && short-circuits, so their null or int value type is never
                // passed to IsMultiValue.
                if (!condition.SourceIsDataGrid && !SettingDependencyExpression.IsMultiValue(sourceValueType))
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — sayım koşulu yalnızca çok değerli ayarlarda " +
                        $"(select multiple / checkbox) ya da datagrid kaynağında kullanılabilir. " +
                        $"Kaynak tipi: {sourceValueType?.Name}.");
                }

                // A count must be a single string that parses to a non-negative int. Example:
                // CountIs(-1) stores "-1", which parses to -1 and throws; CountAtMost(0) passes.
                if (condition.Values.Count != 1 || !int.TryParse(condition.Values[0], out var n) || n < 0)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — sayım koşulu tek bir negatif olmayan tam sayı alır.");
                }

                // CountAtLeast(0) holds for every source and is rejected, while CountEqual(0) and
                // CountAtMost(0) stay allowed.
                if (op == DependencyOperator.CountAtLeast && n == 0)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — 'en az 0' her zaman doğrudur, kural anlamsız.");
                }
            }
            else if (condition.SourceIsDataGrid)
            {
                // Any non-count operator on a grid must satisfy IsCountableOperator, or it throws.
                if (!op.IsCountableOperator())
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — datagrid kaynağında yalnızca boş/dolu ya da " +
                        "satır sayısı koşulu kullanılabilir.");
                }
            }
            else
            {
                // Emptiness operators return before the value-count checks below, since they carry
                // no values.
                if (op.IsEmptinessOperator())
                {
                    // Boş/dolu, kaynak tipinden bağımsız geçerlidir.
                    return;
                }

                var sourceIsMulti = SettingDependencyExpression.IsMultiValue(sourceValueType);

                // Contains and multi-valued sources must go together. Contains on a single-valued
                // source throws, and so does any other operator on a multi-valued source.
                if (op == DependencyOperator.Contains && !sourceIsMulti)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — Contains yalnızca çok değerli kaynaklarda " +
                        $"(select multiple / checkbox) kullanılabilir. Kaynak tipi: {sourceValueType?.Name}. " +
                        "Tek değerli kaynak için Is/In kullanın.");
                }

                if (op != DependencyOperator.Contains && sourceIsMulti)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — çok değerli bir kaynakta {op} kullanılamaz. " +
                        $"Kaynak tipi: {sourceValueType?.Name}. Contains kullanın.");
                }

                // Single-value operators need exactly one value, and every operator that reaches
                // this point needs at least one. For example, In() with no arguments throws.
                if (op.IsSingleValueOperator() && condition.Values.Count != 1)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — {op} tam olarak bir değer alır.");
                }

                if (condition.Values.Count == 0)
                {
                    throw new InvalidOperationException(
                        $"{GetType().Name}: {rule.Describe()} — {op} için en az bir değer verilmelidir.");
                }
            }
        }
    }

    /// <summary>
    /// Eşleşen grid satırının eşleme anahtarları.
    /// </summary>
    internal sealed class MatchedRowInfo
    {
        /// <summary>
        /// These are the join keys for a matched-row condition: the source grid, the column on the
        /// target side and the column on the source row. Commit and Collect copy them onto the
        /// condition.
        /// </summary>
        public string SourceGridKey { get; init; } = null!;

        public string LocalKey { get; init; } = null!;

        public string RemoteKey { get; init; } = null!;
    }

    /// <summary>
    /// Zincirleme akış tamamlanana kadar hedefi tutan taslak kural.
    /// </summary>
    internal sealed class PendingRule
    {
        public DependencyEffect Effect { get; init; }

        /// <summary>
        /// This is the key of the target setting; for grid column and row targets it is the grid
        /// key.
        /// </summary>
        public string TargetSettingKey { get; init; } = null!;

        /// <summary>
        /// Set only for grid column targets; null for whole-setting and row targets.
        /// </summary>
        public string? TargetColumnKey { get; init; }

        public bool TargetIsRow { get; init; }

        /// <summary>
        /// Set only by NewRowTarget.
        /// </summary>
        public IReadOnlyList<string>? ExceptColumns { get; init; }

        /// <summary>
        /// Holds the option values from the *Options methods. It is null for whole-target rules,
        /// which is what the whole-cell Hide check tests for.
        /// </summary>
        public IReadOnlyList<string>? TargetValues { get; init; }

        /// <summary>
        /// Grid sabit tek satırlı mı. Öyleyse hücre kapsamında hücrenin tamamını gizleme denetimi uygulanmaz.
        /// </summary>
        public bool GridIsSingleRow { get; init; }

        /// <summary>
        /// Set by CommitAll after validation; Build reports the first pending rule where this is
        /// still false.
        /// </summary>
        public bool Committed { get; set; }

        /// <summary>
        /// Gives 'Lines.&lt;satır&gt;' for a row target, 'Lines.Price' for a column target and
        /// 'Mode' for a whole setting.
        /// </summary>
        public string Describe()
            => TargetIsRow ? $"{TargetSettingKey}.<satır>"
                : TargetColumnKey is null ? TargetSettingKey : $"{TargetSettingKey}.{TargetColumnKey}";
    }
}
