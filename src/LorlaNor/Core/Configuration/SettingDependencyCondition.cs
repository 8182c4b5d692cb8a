/*
 * Defines the condition record stored on each rule and the fluent surfaces that produce those
 * conditions. A When-style call on SettingConditionBuilder returns a ValueConditionBuilder whose
 * commit delegate does one of two things. It either validates and stores a single-condition rule
 * through the owning SettingDependencyBuilder, or, inside All, appends to a list shared with a
 * ConditionCollector that CommitAll later stores as one ANDed rule. GridDependencyBuilder starts
 * column and row targets within one grid, and GridConditionCollector lets grid columns feed the
 * same collected list. A target chain only counts for Build once it reaches a condition call.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Extensions;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Configuration
{
    /// <summary>
    /// Ayar katalog verisine taşınan tek bir koşul parçası.
    /// </summary>
    public sealed class SettingDependencyCondition
    {
        /// <summary>
        /// Kaynak ayarın ya da grid kolonunun anahtarı.
        /// </summary>
        public string SourceKey { get; init; } = null!;

        public DependencyOperator Operator { get; init; }

        /// <summary>
        /// Operatörün normalize edilmiş değerleri; boş/dolu operatörlerinde boştur.
        /// </summary>
        public IReadOnlyList<string> Values { get; init; } = Array.Empty<string>();

        /// <summary>
        /// <see cref="DependencyScope.MatchedRow"/> kapsamında eşleşen satırın bulunacağı grid anahtarı; diğer kapsamlarda null.
        /// </summary>
        public string? SourceGridKey { get; init; }

        /// <summary>
        /// Hedef taraftaki eşleme kolonunun anahtarı; diğer kapsamlarda null.
        /// </summary>
        public string? MatchLocalKey { get; init; }

        /// <summary>
        /// Kaynak grid satırındaki eşleme kolonunun anahtarı; diğer kapsamlarda null.
        /// </summary>
        public string? MatchRemoteKey { get; init; }

        /// <summary>
        /// Kaynağın kendisi bir datagrid mi.
        /// </summary>
        public bool SourceIsDataGrid { get; init; }

        /// <summary>
        /// Qualifies the source key for comparison with the target node key in CommitAll. Row scope
        /// prefixes the target grid, MatchedRow prefixes the source grid, and other scopes use the
        /// key alone. Example: Row scope, target 'Lines', source 'Type' gives 'Lines.Type'.
        /// </summary>
        public string SourceNodeKey(DependencyScope scope, string targetSettingKey) => scope switch
        {
            DependencyScope.Row => $"{targetSettingKey}.{SourceKey}",
            DependencyScope.MatchedRow => $"{SourceGridKey}.{SourceKey}",
            _ => SourceKey
        };

        /// <summary>
        /// Hata iletilerinde kullanılan kısa açıklama.
        /// </summary>
        public string Describe()
        {
            // Null or empty Values gives no operand, so an emptiness condition reads 'Items
            // IsEmpty' and an In condition reads 'Mode In (A, B)'.
            var operand = Values is null or { Count: 0 } ? string.Empty : $" ({string.Join(", ", Values)})";
            return $"{SourceKey} {Operator}{operand}";
        }
    }

    /// <summary>
    /// <c>When</c> ile seçilmiş tek bir koşul parçasının yazım yüzeyi. Yazılan operatör ve değerler
    /// çağırana geri beslenir.
    /// </summary>
    public sealed class ValueConditionBuilder<TValue>
    {
        /// <summary>
        /// The delegate receives the operator and the values, and it decides whether the condition
        /// becomes a rule at once or is appended to a collected list.
        /// </summary>
        private readonly Action<DependencyOperator, IReadOnlyList<string>> _commit;

        internal ValueConditionBuilder(Action<DependencyOperator, IReadOnlyList<string>> commit)
            => _commit = commit;

        /// <summary>
        /// Is, IsNot, In and NotIn pass values through the normalization helper so they are stored
        /// as strings; Contains below keeps its strings as given and turns a null array into an
        /// empty list.
        /// </summary>
        public void Is(TValue value)
            => _commit(DependencyOperator.Equal, new[] { SettingDependencyExpression.NormalizeValue(value) });

        public void IsNot(TValue value)
            => _commit(DependencyOperator.NotEqual, new[] { SettingDependencyExpression.NormalizeValue(value) });

        public void In(params TValue[] values)
            => _commit(DependencyOperator.In, SettingDependencyExpression.NormalizeValues(values));

        public void NotIn(params TValue[] values)
            => _commit(DependencyOperator.NotIn, SettingDependencyExpression.NormalizeValues(values));

        /// <summary>
        /// Çok değerli kaynağın verilen değerleri içerdiği koşul (<see cref="DependencyOperator.Contains"/>).
        /// </summary>
        public void Contains(params string[] values)
            => _commit(DependencyOperator.Contains, values?.ToList() ?? new List<string>());

        /// <summary>
        /// Emptiness operators commit an empty value list, and validation accepts them for any
        /// plain source.
        /// </summary>
        public void IsEmpty()
            => _commit(DependencyOperator.IsEmpty, Array.Empty<string>());

        public void IsNotEmpty()
            => _commit(DependencyOperator.IsNotEmpty, Array.Empty<string>());

        /// <summary>
        /// Counts are stored in string form and parsed back in validation, which rejects negatives
        /// and CountAtLeast(0).
        /// </summary>
        public void CountIs(int count)
            => _commit(DependencyOperator.CountEqual, new[] { count.ToString() });

        public void CountAtLeast(int count)
            => _commit(DependencyOperator.CountAtLeast, new[] { count.ToString() });

        public void CountAtMost(int count)
            => _commit(DependencyOperator.CountAtMost, new[] { count.ToString() });
    }

    /// <summary>
    /// <see cref="SettingConditionBuilder{TSetting}.All"/> içinde kullanılan koşul toplayıcı. Burada
    /// toplanan parçalar aynı <see cref="SettingDependencyRule"/> üzerinde VE'lenir.
    /// </summary>
    /// <remarks>
    /// OR yoktur; gerektiğinde iki kural yazılır ya da <c>In(...)</c> kullanılır.
    /// </remarks>
    public sealed class ConditionCollector<TSetting> where TSetting : ISystemSetting
    {
        /// <summary>
        /// SettingConditionBuilder.All owns this list and the collector fills it. Each entry pairs
        /// a condition with the TValue type used for operator checks.
        /// </summary>
        private readonly List<(SettingDependencyCondition Condition, Type? ValueType)> _collected;
        private readonly DependencyScope _scope;
        private readonly string _targetSettingKey;

        internal ConditionCollector(
            List<(SettingDependencyCondition Condition, Type? ValueType)> collected,
            DependencyScope scope,
            string targetSettingKey)
        {
            _collected = collected;
            _scope = scope;
            _targetSettingKey = targetSettingKey;
        }

        internal DependencyScope Scope => _scope;

        /// <summary>
        /// For plain setting sources the captured TValue is recorded as the value type, so
        /// CommitAll can tell single-valued from multi-valued sources.
        /// </summary>
        public ValueConditionBuilder<TValue> When<TValue>(Expression<Func<TSetting, SettingValue<TValue>>> source)
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return Collect<TValue>(sourceKey, false, null);
        }

        /// <summary>
        /// Single-select sources are recorded with string as their value type.
        /// </summary>
        public ValueConditionBuilder<string> When(Expression<Func<TSetting, SingleSelectSettingValue>> source)
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return Collect<string>(sourceKey, false, null);
        }

        /// <summary>
        /// Grid sources are flagged as data grids, so only count and countable operators pass
        /// validation; the int type only shapes the builder's methods.
        /// </summary>
        public ValueConditionBuilder<int> WhenGrid<TGrid>(Expression<Func<TSetting, DataGridSettingValue<TGrid>>> source)
            where TGrid : BaseDataGridModel
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak datagrid").Name;
            return Collect<int>(sourceKey, true, null);
        }

        /// <summary>
        /// Nothing is added until a terminal method on the returned builder runs. Each such call
        /// appends one condition, and a null match leaves the join keys null.
        /// </summary>
        internal ValueConditionBuilder<TValue> Collect<TValue>(string sourceKey, bool sourceIsDataGrid, MatchedRowInfo? match) => new(
            (op, values) => _collected.Add((new SettingDependencyCondition
            {
                SourceKey = sourceKey,
                Operator = op,
                Values = values ?? Array.Empty<string>(),
                SourceGridKey = match?.SourceGridKey,
                MatchLocalKey = match?.LocalKey,
                MatchRemoteKey = match?.RemoteKey,
                SourceIsDataGrid = sourceIsDataGrid
            }, typeof(TValue))));
    }

    /// <summary>
    /// Grid kolonu kaynağı için koşul toplayıcı.
    /// </summary>
    public sealed class GridConditionCollector<TSetting, TGrid>
        where TSetting : ISystemSetting
        where TGrid : BaseDataGridModel
    {
        /// <summary>
        /// Column conditions go into the wrapped collector's list, so they are ANDed with the other
        /// conditions of the same All.
        /// </summary>
        private readonly ConditionCollector<TSetting> _inner;

        internal GridConditionCollector(ConditionCollector<TSetting> inner) => _inner = inner;

        public ValueConditionBuilder<TValue> When<TValue>(Expression<Func<TGrid, TValue>> source)
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak kolon").Name;
            // Column sources are not flagged as data grids and carry no match keys.
            return _inner.Collect<TValue>(sourceKey, false, null);
        }
    }

    /// <summary>
    /// This is the second step of a whole-setting target chain: each path ends in Commit or
    /// CommitAll under DependencyScope.Group.
    /// </summary>
    public sealed class SettingConditionBuilder<TSetting> where TSetting : ISystemSetting
    {
        private readonly SettingDependencyBuilder<TSetting> _owner;
        private readonly PendingRule _pending;

        internal SettingConditionBuilder(SettingDependencyBuilder<TSetting> owner, PendingRule pending)
        {
            _owner = owner;
            _pending = pending;
        }

        /// <summary>
        /// Commit runs only when a method on the returned builder is called, and it passes the
        /// source's TValue as the value type.
        /// </summary>
        public ValueConditionBuilder<TValue> When<TValue>(Expression<Func<TSetting, SettingValue<TValue>>> source)
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return new ValueConditionBuilder<TValue>(
                (op, values) => _owner.Commit(_pending, DependencyScope.Group, sourceKey, op, values, false, typeof(TValue)));
        }

        public ValueConditionBuilder<string> When(Expression<Func<TSetting, SingleSelectSettingValue>> source)
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return new ValueConditionBuilder<string>(
                (op, values) => _owner.Commit(_pending, DependencyScope.Group, sourceKey, op, values, false, typeof(string)));
        }

        /// <summary>
        /// Tüm koşul parçaları doğru olduğunda hedef kuralı uygulanır.
        /// <paramref name="conditions"/> parçaları kendi içlerinde VE'lenir; OR yoktur.
        /// </summary>
        public void All(params Action<ConditionCollector<TSetting>>[] conditions)
        {
            // Each action writes into this list through the collector, and null actions or a null
            // array are skipped. If nothing is collected, CommitAll throws.
            var collected = new List<(SettingDependencyCondition Condition, Type? ValueType)>();
            var collector = new ConditionCollector<TSetting>(collected, DependencyScope.Group, _pending.TargetSettingKey);

            foreach (var condition in conditions ?? Array.Empty<Action<ConditionCollector<TSetting>>>())
            {
                condition?.Invoke(collector);
            }

            _owner.CommitAll(_pending, DependencyScope.Group, collected);
        }

        /// <summary>
        /// Kaynak datagrid boş olduğunda hedefin pasifleşmesi/gizlenmesi koşulu.
        /// </summary>
        public void WhenEmpty<TGrid>(Expression<Func<TSetting, DataGridSettingValue<TGrid>>> source)
            where TGrid : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsEmpty);

        /// <summary>
        /// Kaynak datagridin satır sayısına bağlı koşul.
        /// </summary>
        public ValueConditionBuilder<int> WhenRowCount<TGrid>(Expression<Func<TSetting, DataGridSettingValue<TGrid>>> source)
            where TGrid : BaseDataGridModel
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak datagrid").Name;
            return new ValueConditionBuilder<int>(
                (op, values) => _owner.Commit(_pending, DependencyScope.Group, sourceKey, op, values, true, typeof(int)));
        }

        /// <summary>
        /// Kaynak datagrid dolu olduğunda hedefin pasifleşmesi/gizlenmesi koşulu.
        /// </summary>
        public void WhenNotEmpty<TGrid>(Expression<Func<TSetting, DataGridSettingValue<TGrid>>> source)
            where TGrid : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsNotEmpty);

        /// <summary>
        /// Grid emptiness conditions carry no values and a null value type; the grid flag sends
        /// them down the data-grid branch of validation.
        /// </summary>
        private void CommitGridSource<TGrid>(
            Expression<Func<TSetting, DataGridSettingValue<TGrid>>> source,
            DependencyOperator op)
            where TGrid : BaseDataGridModel
        {
            var sourceKey = SettingDependencyExpression.Property(source, "Kaynak datagrid").Name;
            _owner.Commit(_pending, DependencyScope.Group, sourceKey, op, Array.Empty<string>(), true, null);
        }
    }

    /// <summary>
    /// Opened by SettingDependencyBuilder.Grid. Each method registers a new pending target on the
    /// owner under the same grid key and returns that target's condition builder.
    /// </summary>
    public sealed class GridDependencyBuilder<TSetting, TGrid>
        where TSetting : ISystemSetting
        where TGrid : BaseDataGridModel
    {
        private readonly SettingDependencyBuilder<TSetting> _owner;
        private readonly string _gridKey;

        internal GridDependencyBuilder(SettingDependencyBuilder<TSetting> owner, string gridKey)
        {
            _owner = owner;
            _gridKey = gridKey;
        }

        /// <summary>
        /// Grid satırını pasifleştiren hedefi başlatır; <paramref name="except"/> ile verilen kolonlar
        /// pasifleştirilmez.
        /// </summary>
        public GridRowConditionBuilder<TSetting, TGrid> DisableRow(params Expression<Func<TGrid, object>>[] except)
            => _owner.NewRowTarget<TGrid>(_gridKey, except);

        public GridConditionBuilder<TSetting, TGrid> Disable(Expression<Func<TGrid, object>> column)
            => _owner.NewColumnTarget<TGrid>(DependencyEffect.Disable, _gridKey, column, targetValues: null);

        public GridConditionBuilder<TSetting, TGrid> Hide(Expression<Func<TGrid, object>> column)
            => _owner.NewColumnTarget<TGrid>(DependencyEffect.Hide, _gridKey, column, targetValues: null);

        /// <summary>
        /// The option variants store their option values as TargetValues, which is why HideOptions
        /// passes the whole-cell Hide check under cell scopes.
        /// </summary>
        public GridConditionBuilder<TSetting, TGrid> DisableOptions(
            Expression<Func<TGrid, object>> column,
            params string[] optionValues)
            => _owner.NewColumnTarget<TGrid>(
                DependencyEffect.Disable,
                _gridKey,
                column,
                SettingDependencyExpression.RequireOptions(optionValues));

        public GridConditionBuilder<TSetting, TGrid> HideOptions(
            Expression<Func<TGrid, object>> column,
            params string[] optionValues)
            => _owner.NewColumnTarget<TGrid>(
                DependencyEffect.Hide,
                _gridKey,
                column,
                SettingDependencyExpression.RequireOptions(optionValues));
    }
}
