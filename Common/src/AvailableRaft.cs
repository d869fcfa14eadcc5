/*
 * Describes a raft in a queue as offered for sale: per-category passenger counts, its assignment
 * to a person or cash desk, and its items. Each item has numbered places split into general,
 * bicycle and luggage lists. AvailableRaft derives its Key from Id and sorts by that key first.
 * The items and places are plain nested data with no behaviour.
 */
using System;
using System.Collections.Generic;
using Common.Models;

namespace Common
{
    public class AvailableRaft : ResponseData, IComparable<AvailableRaft>
    {
        public int QueueId { get; set; }
        public long Id { get; set; }
        public QueueRaftStatus RaftStatus { get; set; }
        /// <summary>
        /// Key is always Id as text. The setter discards any value, so the key cannot drift from
        /// Id.
        /// </summary>
        public override string Key
        {
            get => Id.ToString();
            set { }
        }
        public int RaftNumber { get; set; }
        public bool CantKroscienko { get; set; }
        public int Order { get; set; }
        public int QueueRound { get; set; }
        public DateTime TimeStamp { get; set; }
        public DateTime? TimeFirstTransaction { get; set; }
        public AvailableRaftStatus Status { get; set; }
        /// <summary>
        /// The category counters are ushort, so each holds 0 to 65535. CountWithoutReservation is
        /// an int.
        /// </summary>
        public ushort KroscienkoNormalCount { get; set; }
        public ushort KroscienkoDiscountCount { get; set; }
        public ushort SzczawnicaNormalCount { get; set; }
        public ushort SzczawnicaDiscountCount { get; set; }
        public ushort SzczawnicaZeroCount { get; set; }
        public ushort KroscienkoZeroCount { get; set; }
        public ushort OtherCount { get; set; }
        public ushort Count { get; set; }
        public int? AssignedToPersonId { get; set; }
        public int? AssignedToCashDeskId { get; set; }
        public IList<AvailableRaftItem> Items { get; set; }
        public RaftUpdateStatus UpdateStatus { get; set; }
        public string AssignedCashName { get; set; }
        public string AssignedCashNumber { get; set; }
        public string AssignedPerson { get; set; }
        public int CountWithoutReservation { get; set; }
        public bool IsFull { get; set; }
        public QueueStatus QueueStatus { get; set; }
        /// <summary>
        /// Orders by Key ordinally, then by QueueId, Id and RaftNumber. Because Key is Id as text,
        /// the order follows digits, not magnitude: Id 10 gives "10", which sorts before "9". Equal
        /// Keys mean equal Ids, so after the key only QueueId and then RaftNumber can still differ.
        /// </summary>
        public int CompareTo(AvailableRaft other)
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
            // The HH format is the 24-hour clock, so 13:05 prints as 13:05.
            return $"Łódka: Kolejka id: {QueueId}. Numer łódki: {RaftNumber}. ID: {Id}, Kolejność: {Order}, Czas:{TimeStamp:HH:mm:ss.fff}";
        }
    }

    /// <summary>
    /// One item on a raft: product, direction, net price with VAT fields, cash desk and person ids,
    /// optional reservation ids, and the place lists it occupies.
    /// </summary>
    public class AvailableRaftItem
    {
        public bool FromWyzne { get; set; }
        public long ReservationItemId { get; set; }
        public long TransactionItemId { get; set; }
        public int Count { get; set; }
        public DateTime? DateTime { get; set; }
        public int? CashId { get; set; }
        public long QueueRaftId { get; set; }
        public int? PersonId { get; set; }
        public int? ReservationCashId { get; set; }
        public int? ReservationPersonId { get; set; }
        public long? ReservationId { get; set; }
        public long? ReservationPlaceId { get; set; }
        public Product.Direction Direction { get; set; }       
        public RaftProduct Product { get; set; }
        public decimal PriceNetto { get; set; }
        public Product.Vat Vat { get; set; }
        public decimal VatValue { get; set; }
        public decimal? VatPercent { get; set; }
        public int? CashNumber { get; set; }
        public TransactionPerson Person { get; set; }
        /// <summary>
        /// Places, BicyclePlaces and LuggagePlaces each list AvailableRaftPlace entries. Any of
        /// them may be null, since none is initialized.
        /// </summary>
        public IList<AvailableRaftPlace> Places { get; set; }
        public IList<AvailableRaftPlace> BicyclePlaces { get; set; }
        public IList<AvailableRaftPlace> LuggagePlaces { get; set; }

        /// <summary>
        /// The product as attached to this item. RaftToSailItem declares its own RaftProduct with
        /// the same members, but the two are distinct types.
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
        
        public class TransactionPerson
        {
            public int Id { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }
    }

    /// <summary>
    /// One place slot on a raft: its Index, status, type, online flag, and the reservation place or
    /// transaction item place it is linked to. Either link may be null.
    /// </summary>
    public class AvailableRaftPlace
    {
        public AvailableRaftPlaceStatus Status { get; set; }
        public long? ReservationPlaceId { get; set; }
        public long? TransactionItemPlaceId { get; set; }
        public short Index { get; set; }
        public bool IsOnline { get; set; }
        public RaftPlaceType PlaceType { get; set; }
    }
}
