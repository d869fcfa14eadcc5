/*
 * Describes a raft ready to sail with its per-category counts, and the items and places on it.
 * Unlike AvailableRaft, its Key has a plain setter, so whatever key is assigned decides sorting
 * first. Its Count is an int, not a ushort.
 */
using System;
using System.Collections.Generic;
using Common.Models;

namespace Common
{
    public class RaftToSail : ResponseData, IComparable<RaftToSail>
    {
        public int QueueId { get; set; }
        public long Id { get; set; }
        /// <summary>
        /// Key is stored as assigned; it is not derived from Id here.
        /// </summary>
        public override string Key { get; set; }
        public int RaftNumber { get; set; }
        public int Order { get; set; }
        public int QueueRound { get; set; }
        public DateTime TimeStamp { get; set; }
        public ushort KroscienkoNormalCount { get; set; }
        public ushort KroscienkoDiscountCount { get; set; }
        public ushort SzczawnicaNormalCount { get; set; }
        public ushort SzczawnicaDiscountCount { get; set; }
        public ushort SzczawnicaZeroCount { get; set; }
        public ushort KroscienkoZeroCount { get; set; }
        public ushort OtherCount { get; set; }
        public int Count { get; set; }
        public RaftUpdateStatus UpdateStatus { get; set; }

        /// <summary>
        /// Sorts by Key ordinally, then by QueueId, Id and RaftNumber. string.Compare puts a null
        /// Key before any non-null key, and two null keys fall through to QueueId.
        /// </summary>
        public int CompareTo(RaftToSail other)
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
            // The HH format is the 24-hour clock, so afternoon hours print as 13 to 23.
            return $"Łódka: Kolejka id: {QueueId}. Numer łódki: {RaftNumber}. ID: {Id}, Kolejność: {Order}, Czas:{TimeStamp:HH:mm:ss.fff}";
        }
    }

    /// <summary>
    /// One item aboard: product, direction, net price, and its general, bicycle and luggage places,
    /// which reuse AvailableRaftPlace. None of the lists is initialized.
    /// </summary>
    public class RaftToSailItem
    {
        public int Count { get; set; }
        public DateTime? DateTime { get; set; }
        public long QueueRaftId { get; set; }
        public long TransactionItemId { get; set; }
        public Product.Direction Direction { get; set; }       
        public RaftProduct Product { get; set; }
        public decimal PriceNetto { get; set; }
        public IList<AvailableRaftPlace> Places { get; set; }
        public IList<AvailableRaftPlace> BicyclePlaces { get; set; }
        public IList<AvailableRaftPlace> LuggagePlaces { get; set; }

        /// <summary>
        /// Has the same members as AvailableRaftItem.RaftProduct but is a separate type, so an
        /// instance of one cannot be assigned to the other.
        /// </summary>
        public class RaftProduct
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Color { get; set; }
            public CommonModels.DiscountType DiscountType  { get; set; }
            public bool IsGrouped  { get; set; }
            public RaftPlaceType PlaceType  { get; set; }
        }
    }
}
