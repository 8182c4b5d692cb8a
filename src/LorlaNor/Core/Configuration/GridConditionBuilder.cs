/*
 * Fluent condition surfaces for dependency rules whose conditions refer to grid settings. Each
 * method reduces its lambda selectors to property names through
 * SettingDependencyExpression.Property, then passes a callback or a finished condition list to the
 * owning SettingDependencyBuilder, handing over the same PendingRule every time.
 * GridConditionBuilder also offers row-scoped conditions on the grid's own columns.
 * GridRowConditionBuilder, used when the target is a grid row, lacks those but shares the
 * other-setting, emptiness and matched-row methods. Value conditions are recorded only when the
 * returned ValueConditionBuilder invokes its callback.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Attributes;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Configuration
{
    // Bir grid ayarinin kosullari icin akici yuzey:
    //   When(x => x.Kolon)            -> Scope.Row   (satir-ici kosul)
    //   WhenSetting(x => x.Diger)     -> Scope.Group (diger bir ayarin degeri / grid'i bos-dolu)
    //   WhenMatchedRow(...).Where(...) -> Scope.MatchedRow (diger grid'in eslesen satiri)
    public sealed class GridConditionBuilder<TSetting, TGrid>
        where TSetting : ISystemSetting
        where TGrid : BaseDataGridModel
    {
        /// <summary>
        /// Receives every committed condition. This class keeps no conditions of its own, so
        /// nothing is recorded unless a Commit or CommitAll call is reached.
        /// </summary>
        private readonly SettingDependencyBuilder<TSetting> _owner;
        /// <summary>
        /// The rule being built; the same instance goes to every commit, so all conditions attach
        /// to one target.
        /// </summary>
        private readonly PendingRule _pending;

        internal GridConditionBuilder(SettingDependencyBuilder<TSetting> owner, PendingRule pending, string gridKey)
        {
            _owner = owner;
            _pending = pending;
        }

        // Satir-ici kolon kosulu.
        public ValueConditionBuilder<TValue> When<TValue>(Expression<Func<TGrid, TValue>> source)
        {
            // Accepts only a direct property of the row model: x => x.Foo passes, but x =>
            // x.Foo.Bar throws ArgumentException.
            var column = SettingDependencyExpression.Property(source, "Kaynak kolon");
            // Nothing is recorded here. The lambda captures the column name and records a
            // Row-scope condition only when the value builder calls it with an operator and its
            // values.
            return new ValueConditionBuilder<TValue>((op, values) =>
                _owner.Commit(_pending, DependencyScope.Row, column.Name, op, values, sourceIsDataGrid: false,
                    sourceValueType: typeof(TValue), match: null));
        }

        // Satir-ici AND-toplulugu: ayni satirdaki tum kosullar tek kural olarak kaydedilir.
        public void AllInRow(params Action<GridConditionCollector<TSetting, TGrid>>[] conditions)
        {
            // Passed to the collector and later to CommitAll, so whatever the collector adds ends
            // up in a single commit.
            var built = new List<(SettingDependencyCondition Condition, Type ValueType)>();
            var conditionCollector = new ConditionCollector<TSetting>(built, DependencyScope.Row, _pending.TargetSettingKey);
            var typed = new GridConditionCollector<TSetting, TGrid>(conditionCollector);
            // A null array is treated as no actions and null entries are skipped, so AllInRow()
            // with nothing still reaches CommitAll.
            foreach (var c in conditions ?? Array.Empty<Action<GridConditionCollector<TSetting, TGrid>>>())
            {
                if (c == null) continue;
                c(typed);
            }
            // Runs once, after every action has run, even when the list is empty.
            _owner.CommitAll(_pending, DependencyScope.Row, built);
        }

        // Diger bir ayarin degeri.
        public ValueConditionBuilder<TValue> WhenSetting<TValue>(Expression<Func<TSetting, SettingValue<TValue>>> source)
        {
            // Only the property name is kept as the source key; the value type goes along
            // separately as sourceValueType.
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return new ValueConditionBuilder<TValue>((op, values) =>
                _owner.Commit(_pending, DependencyScope.Group, otherKey, op, values, sourceIsDataGrid: false,
                    sourceValueType: typeof(TValue), match: null));
        }

        // Diger bir ayarin tek-secim degeri (SingleSelectSettingValue).
        public ValueConditionBuilder<string> WhenSetting(Expression<Func<TSetting, SingleSelectSettingValue>> source)
        {
            // Single-select values are compared as strings, so sourceValueType is typeof(string)
            // whatever the option's underlying type is.
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            return new ValueConditionBuilder<string>((op, values) =>
                _owner.Commit(_pending, DependencyScope.Group, otherKey, op, values, sourceIsDataGrid: false,
                    sourceValueType: typeof(string), match: null));
        }

        // Diger bir ayarin grid'i + join anahtarlari: eslenen satir kosulu.
        public MatchedRowConditionBuilder<TSetting, TOther> WhenMatchedRow<TOther>(
            Expression<Func<TSetting, DataGridSettingValue<TOther>>> otherGrid,
            Expression<Func<TGrid, object>> localKey,
            Expression<Func<TOther, object>> remoteKey)
            where TOther : BaseDataGridModel
        {
            // All three selectors go through the same direct-property check. The role text passed
            // with each one appears only in the exception message if that selector is rejected.
            var match = new MatchedRowInfo
            {
                SourceGridKey = SettingDependencyExpression.Property(otherGrid, "Eşleşen satır kaynak grid").Name,
                LocalKey = SettingDependencyExpression.Property(localKey, "Yerel join anahtarı").Name,
                RemoteKey = SettingDependencyExpression.Property(remoteKey, "Uzak join anahtarı").Name
            };
            // Nothing is committed yet; the rule is recorded only after Where picks a column and
            // its value builder fires.
            return new MatchedRowConditionBuilder<TSetting, TOther>(_owner, _pending, match);
        }

        // Diger bir grid-ayarinin bos/dolu olmasi.
        public void WhenSettingEmpty<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source)
            where TOther : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsEmpty);

        /// <summary>
        /// Follows the same path as WhenSettingEmpty, using IsNotEmpty. Both commit immediately in
        /// Group scope, without a value builder.
        /// </summary>
        public void WhenSettingNotEmpty<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source)
            where TOther : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsNotEmpty);

        /// <summary>
        /// Empty and not-empty checks carry no values and no sourceValueType; sourceIsDataGrid: true
        /// marks the source as a whole grid, not a value.
        /// </summary>
        private void CommitGridSource<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source, DependencyOperator op)
            where TOther : BaseDataGridModel
        {
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak datagrid").Name;
            _owner.Commit(_pending, DependencyScope.Group, otherKey, op, Array.Empty<string>(), sourceIsDataGrid: true, sourceValueType: null, match: null);
        }
    }

    // Hedefin grid satiri oldugu kurallar icin kosul yuzeyi.
    public sealed class GridRowConditionBuilder<TSetting, TGrid>
        where TSetting : ISystemSetting
        where TGrid : BaseDataGridModel
    {
        /// <summary>
        /// Plays the same owner and pending-rule roles as in GridConditionBuilder.
        /// </summary>
        private readonly SettingDependencyBuilder<TSetting> _owner;
        private readonly PendingRule _pending;

        internal GridRowConditionBuilder(SettingDependencyBuilder<TSetting> owner, PendingRule pending)
        {
            _owner = owner;
            _pending = pending;
        }

        // Diger bir grid'in eslenen satirina gore kosul.
        public MatchedRowConditionBuilder<TSetting, TOther> WhenMatchedRow<TOther>(
            Expression<Func<TSetting, DataGridSettingValue<TOther>>> otherGrid,
            Expression<Func<TGrid, object>> localKey,
            Expression<Func<TOther, object>> remoteKey)
            where TOther : BaseDataGridModel
        {
            var match = new MatchedRowInfo
            {
                SourceGridKey = SettingDependencyExpression.Property(otherGrid, "Eşleşen satır kaynak grid").Name,
                LocalKey = SettingDependencyExpression.Property(localKey, "Yerel join anahtarı").Name,
                RemoteKey = SettingDependencyExpression.Property(remoteKey, "Uzak join anahtarı").Name
            };
            // As in GridConditionBuilder, matched-row conditions are committed only through the
            // returned builder's Where.
            return new MatchedRowConditionBuilder<TSetting, TOther>(_owner, _pending, match);
        }

        // Diger bir ayarin degeri.
        public ValueConditionBuilder<TValue> WhenSetting<TValue>(Expression<Func<TSetting, SettingValue<TValue>>> source)
        {
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            // Uses Group scope with the other setting's property name as the source. The value
            // type travels separately, so a SettingValue<int> source records typeof(int).
            return new ValueConditionBuilder<TValue>((op, values) =>
                _owner.Commit(_pending, DependencyScope.Group, otherKey, op, values, sourceIsDataGrid: false,
                    sourceValueType: typeof(TValue), match: null));
        }

        // Diger bir ayarin tek-secim degeri (SingleSelectSettingValue).
        public ValueConditionBuilder<string> WhenSetting(Expression<Func<TSetting, SingleSelectSettingValue>> source)
        {
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak ayar").Name;
            // Single-select sources are always typed as string here, whatever type the options
            // hold.
            return new ValueConditionBuilder<string>((op, values) =>
                _owner.Commit(_pending, DependencyScope.Group, otherKey, op, values, sourceIsDataGrid: false,
                    sourceValueType: typeof(string), match: null));
        }

        // Diger bir grid-ayarinin bos/dolu olmasi.
        public void WhenSettingEmpty<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source)
            where TOther : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsEmpty);

        public void WhenSettingNotEmpty<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source)
            where TOther : BaseDataGridModel
            => CommitGridSource(source, DependencyOperator.IsNotEmpty);

        private void CommitGridSource<TOther>(Expression<Func<TSetting, DataGridSettingValue<TOther>>> source, DependencyOperator op)
            where TOther : BaseDataGridModel
        {
            var otherKey = SettingDependencyExpression.Property(source, "Kaynak datagrid").Name;
            // Commits at once with no values and no value type. sourceIsDataGrid marks the whole
            // grid as the source, the same as in GridConditionBuilder.CommitGridSource.
            _owner.Commit(_pending, DependencyScope.Group, otherKey, op, Array.Empty<string>(), sourceIsDataGrid: true, sourceValueType: null, match: null);
        }
    }
}
