/*
 * Second step of a matched-row condition. It holds the other grid's key and the local and remote
 * join keys chosen earlier, and lets the caller pick the column of the other grid's matched row to
 * test. The condition is committed in MatchedRow scope, carrying the stored join info, only when
 * the returned value builder runs its callback.
 */
using System.Linq.Expressions;
using LorlaNor.Core.Attributes;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Configuration
{
    // Eslenen satir kosulu: diger grid'in join ile eslenen satirindaki bir kolona gore.
    public sealed class MatchedRowConditionBuilder<TSetting, TOther> where TSetting : ISystemSetting where TOther : BaseDataGridModel
    {
        private readonly SettingDependencyBuilder<TSetting> _owner;
        private readonly PendingRule _pending;
        /// <summary>
        /// Built by WhenMatchedRow before this builder exists, and passed unchanged as match on
        /// commit.
        /// </summary>
        private readonly MatchedRowInfo _match;

        internal MatchedRowConditionBuilder(SettingDependencyBuilder<TSetting> owner, PendingRule pending, MatchedRowInfo match)
        {
            _owner = owner;
            _pending = pending;
            _match = match;
        }

        // Kaynak, diger satirin kolon adidir.
        public ValueConditionBuilder<TValue> Where<TValue>(Expression<Func<TOther, TValue>> source)
        {
            var column = SettingDependencyExpression.Property(source, "Eşleşen satır kaynak kolonu");
            // The column name comes from the other grid's model (TOther), not from the local grid.
            return new ValueConditionBuilder<TValue>((op, values) =>
                _owner.Commit(_pending, DependencyScope.MatchedRow, column.Name, op, values, sourceIsDataGrid: false, sourceValueType: typeof(TValue), match: _match));
        }
    }
}
