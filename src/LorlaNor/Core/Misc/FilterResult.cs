/*
 * Holds five separately settable lists that a filter fills with items, one per outcome; each list
 * starts empty rather than null.
 */
using System.Collections.Generic;

namespace LorlaNor.Core.Misc
{
    public class FilterResult<T>
    {
        public List<T> ToSend { get; set; } = new();
        public List<T> EliminatedByCheckList { get; set; } = new();
        public List<T> EliminatedByCheckListLog { get; set; } = new();
        public List<T> WaitingForDependency { get; set; } = new();
        public List<T> AboutToExpireDependencyWaits { get; set; } = new();
    }
}
