/*
 * Immutable description of one dependency rule, set through init properties. Describe renders the
 * rule for people, while TargetNodeKey and SourceNodeKeys give the string node keys that
 * SettingDependencyGraph uses to detect cycles.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Configuration
{
    // Tek bir bagimlilik kurali: hedef (ayar, kolon veya satir), etki, kapsam ve AND ile birlesen kosullar.
    public sealed class SettingDependencyRule
    {
        /// <summary>
        /// Describe shows these only for row targets.
        /// </summary>
        public IReadOnlyList<string> ExceptColumns { get; init; } = Array.Empty<string>();

        // Kosullar AND ile birlestirilir.
        public IReadOnlyList<SettingDependencyCondition> Conditions { get; init; } = Array.Empty<SettingDependencyCondition>();

        /// <summary>
        /// Null when there are zero conditions or several.
        /// </summary>
        public SettingDependencyCondition? SingleCondition => Conditions.Count == 1 ? Conditions[0] : null;

        public string TargetSettingKey { get; init; }
        public string? TargetColumnKey { get; init; }
        public bool TargetIsRow { get; init; }
        public DependencyEffect Effect { get; init; }
        public DependencyScope Scope { get; init; }
        /// <summary>
        /// Has no default, so it may be null; Describe then prints no value list.
        /// </summary>
        public IReadOnlyList<string> TargetValues { get; init; }

        // Okunabilir tanim.
        public string Describe()
        {
            // Setting S with column C gives S.C, no column gives S, and a row target gives S
            // followed by the row marker; TargetNodeKey uses S.* for rows instead.
            var target = TargetIsRow
                ? TargetSettingKey + ".<satır>"
                : (TargetColumnKey == null ? TargetSettingKey : TargetSettingKey + "." + TargetColumnKey);
            var except = TargetIsRow && ExceptColumns is { Count: > 0 } ? " (hariç: " + string.Join(", ", ExceptColumns) + ")" : "";
            var values = TargetValues is { Count: > 0 } ? " [" + string.Join(", ", TargetValues) + "]" : "";
            var conds = string.Join(" VE ", Conditions.Select(c => c.Describe()));
            return $"{Effect}/{Scope}: {target}{except}{values} ← {conds}";
        }

        // Dongu tespiti (SettingDependencyGraph.DetectCycles) icin dugum anahtarlari.
        public string TargetNodeKey() => TargetIsRow
            ? TargetSettingKey + ".*"
            : (TargetColumnKey == null ? TargetSettingKey : TargetSettingKey + "." + TargetColumnKey);

        /// <summary>
        /// Gives one key per condition, resolved by the condition from the rule's scope and target
        /// setting; a rule with no conditions adds no graph edges.
        /// </summary>
        public IEnumerable<string> SourceNodeKeys() =>
            Conditions.Select(c => c.SourceNodeKey(Scope, TargetSettingKey));
    }
}
