/*
 * Finds dependency cycles among setting rules. DetectCycles builds a graph over string node keys
 * taken from each rule's SourceNodeKeys and TargetNodeKey. It then runs a depth-first search with
 * a three-state map and a stack of the rules on the current path. Reaching a node that is still on
 * that stack closes a cycle; the cycle's rules go into OffendingRules and its readable path goes
 * into Cycles.
 */
namespace LorlaNor.Core.Configuration
{
    public sealed class SettingDependencyCycleReport
    {
        public bool HasCycle => OffendingRules.Count > 0;

        public HashSet<SettingDependencyRule> OffendingRules { get; } = new();
        public List<string> Cycles { get; } = new();
    }

    // Anahtar seviyesinde dongu tespiti: dugum = ayar veya Ayar.Kolon; kenar, kuralin kaynak
    // dugumlerinden hedef dugumune gider.
    public static class SettingDependencyGraph
    {
        public static SettingDependencyCycleReport DetectCycles(IEnumerable<SettingDependencyRule>? rules)
        {
            var report = new SettingDependencyCycleReport();

            var normalized = (rules ?? Enumerable.Empty<SettingDependencyRule>()).ToList();
            if (normalized.Count == 0)
            {
                return report;
            }

            // Adjacency is keyed by source: each rule is listed once under each of its distinct
            // sources, so two conditions on one source add a single edge.
            var edges = new Dictionary<string, List<SettingDependencyRule>>(StringComparer.Ordinal);
            foreach (var r in normalized)
            {
                foreach (var src in r.SourceNodeKeys().Distinct(StringComparer.Ordinal))
                {
                    if (!edges.TryGetValue(src, out var list))
                    {
                        list = new List<SettingDependencyRule>();
                        edges[src] = list;
                    }
                    list.Add(r);
                }
            }

            // 0 or missing means unvisited, 1 means on the current path, and 2 means fully
            // explored; each node is expanded at most once.
            var state = new Dictionary<string, int>(StringComparer.Ordinal);
            // The rules taken from the root to the current node, pushed before recursing and
            // popped after, so the list mirrors the call stack.
            var path = new List<SettingDependencyRule>();

            void Dfs(string node)
            {
                state.TryGetValue(node, out var s);
                if (s != 0)
                {
                    return;
                }
                state[node] = 1;
                if (edges.TryGetValue(node, out var outEdges))
                {
                    foreach (var r in outEdges)
                    {
                        var next = r.TargetNodeKey();
                        state.TryGetValue(next, out var ns);
                        path.Add(r);
                        // Take rule A (X to Y) and rule B (Y to X). From X, A leads to Y; from Y,
                        // B leads back to X, which is still in state 1, with path [A, B]. A is the
                        // first rule whose sources include X, so both rules are reported and the
                        // text is X → Y → X.
                        if (ns == 1)
                        {
                            var idx = path.FindIndex(rule => rule.SourceNodeKeys().Contains(next, StringComparer.Ordinal));
                            var cycle = idx >= 0 ? path.Skip(idx).ToList() : path.ToList();
                            foreach (var offendingRule in cycle)
                            {
                                report.OffendingRules.Add(offendingRule);
                            }
                            var cycleText = string.Join(" → ", cycle
                                .Select(n => n.SourceNodeKeys().First())
                                .Append(next));
                            // Identical cycle text reached again is added only once;
                            // OffendingRules is a HashSet, so rules that are found again are not
                            // duplicated either.
                            if (!report.Cycles.Contains(cycleText))
                            {
                                report.Cycles.Add(cycleText);
                            }
                        }
                        else if (ns == 0)
                        {
                            Dfs(next);
                        }
                        path.RemoveAt(path.Count - 1);
                    }
                }
                state[node] = 2;
            }

            // Every source key is tried as a root; keys that are already finished return at once.
            foreach (var node in edges.Keys.ToList())
            {
                Dfs(node);
            }

            return report;
        }
    }
}
