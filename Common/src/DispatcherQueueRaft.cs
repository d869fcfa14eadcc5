/*
 * Describes one raft in a queue as shown to a dispatcher: order, fill state, sailing dates and the
 * two rafters on it. Each side carries its own id, number, names, flags, excused absence id and
 * overdue state. The Key derives from Id and drives the first step of sorting.
 */
using System;
using Common.Models;

namespace Common
{
    public class DispatcherQueueRaft : ResponseData, IComparable<DispatcherQueueRaft>
    {
        /// <summary>
        /// Key is Id as text and ignores assignments.
        /// </summary>
        public override string Key
        {
            get => Id.ToString();
            set { }
        }

        public RaftUpdateStatus UpdateStatus { get; set; }
        public int QueueId { get; set; }
        public long Id { get; set; }
        public int RaftId { get; set; }
        public int RaftNumber { get; set; }
        public int Order { get; set; }
        public bool CantKroscienko { get; set; }
        public bool IsFull { get; set; }
        public bool HasComplement { get; set; }
        public bool PlusIsOnline { get; set; }
        public bool MinusIsOnline { get; set; }
        public string ComplementDesc { get; set; }
        public string Counts { get; set; }
        public int CountPersons { get; set; }
        public int CountOther { get; set; }
        public DateTime? SailedDate { get; set; }
        public QueueRaftStatus Status { get; set; }
        /// <summary>
        /// Plus and Minus fields come in matching pairs, one per rafter. The ids are nullable and
        /// are null when that rafter is not set.
        /// </summary>
        public int? PlusRafterId { get; set; }
        public string PlusRafterNumber { get; set; }
        public string PlusRafterFirstName { get; set; }
        public string PlusRafterLastName { get; set; }
        public bool PlusRafterIsZus { get; set; }
        public int? MinusRafterId { get; set; }
        public string MinusRafterNumber { get; set; }
        public string MinusRafterFirstName { get; set; }
        public string MinusRafterLastName { get; set; }
        public bool MinusRafterIsZus { get; set; }
        public long? RafterPlusExcusedAbsenceId { get; set; }
        public long? RafterMinusExcusedAbsenceId { get; set; }
        public DateTime? ToSailDate { get; set; }
        public bool PlusIsMaster { get; set; }
        public bool MinusIsMaster { get; set; }

        public OverdueState? PlusUseState { get; set; }
        public OverdueState? MinusUseState { get; set; }
        /// <summary>
        /// Sorts by Key ordinally, so Id 100 ("100") comes before Id 99 ("99"). QueueId, Id and
        /// RaftNumber break ties, though equal Keys already imply equal Ids.
        /// </summary>
        public int CompareTo(DispatcherQueueRaft other)
        {
            int comp = string.Compare(Key, other.Key, StringComparison.Ordinal);
            if (comp != 0) return comp;
            comp = QueueId.CompareTo(other.QueueId);
            if (comp != 0) return comp;
            comp = Id.CompareTo(other.Id);
            if (comp != 0) return comp;
            // ReSharper disable once ImpureMethodCallOnReadonlyValueField
            comp = RaftNumber.CompareTo(other.RaftNumber);
            return comp;
        }

        public override string ToString()
        {
            return $"Id łódki w kolejce:{QueueId}. Numer łódki: {RaftNumber}. ID:{Id}";
        }
    }
}
