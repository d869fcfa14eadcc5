/*
 * Describes one online ticket for responses: status, person and cash progress, order and
 * permission references, the card barcode and serial, scan details, booked date and time, and the
 * bought products as TicketProduct entries. Attributes holds group and name pairs. TotalPrice is
 * never stored; it is summed from Products on each read.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.OnlineTicket
{
    public class OnlineTicketResponse: ResponseData
    {
        /// <summary>
        /// Key is Id as text; assigning it does nothing.
        /// </summary>
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {}
        }

        public Mt7TicketStatus Status { get; set; }
        public PersonResponse PersonProgress { get; set; }
        public CashResponse CashProgress { get; set; }
        public long OrderId { get; set; }
        public long PermissionId { get; set; }
        public string PklBarcode { get; set; }
        public string PklSerialNumber { get; set; }

        public long Id { get; set; }

        public DateTime CreatedAt { get; set; }
        public DateTime? IssuedAt { get; set; }
        public string ScannedByName { get; set; }
        public string VerifyCode { get; set; }

        public string Name { get; set; }
        public string ConsumerName { get; set; }

        /// <summary>
        /// Date and Time are kept apart, and either may be missing.
        /// </summary>
        public DateTime? Date { get; set; }
        public TimeOnly? Time { get; set; }
        public bool? Children { get; set; }
        public decimal ReservationPrice { get; set; }
        /// <summary>
        /// Sums PriceBrutto times Count over every product each time it is read, so it follows the
        /// current Products list. For example, 2 × 10.50 and 3 × 5.00 give 36.00. It uses the gross
        /// price, not PriceNetto. An empty list gives 0, and Enumerable.Sum throws
        /// ArgumentNullException if Products is null.
        /// </summary>
        public decimal TotalPrice => Products.Sum(x => x.PriceBrutto * x.Count);
        public DateTime? CancelDate { get; set; }

        public IList<TicketProduct> Products { get; set; }

        public string Number { get; set; }
        public IList<Attribute> Attributes { get; set; }
    }

    /// <summary>
    /// A grouped attribute attached to a ticket, given as a group name and a name.
    /// </summary>
    public class Attribute
    {
        public string GroupName { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// One product line on a ticket, with net and gross prices, VAT details, counts and flags.
    /// TotalPrice reads only PriceBrutto and Count from it.
    /// </summary>
    public class TicketProduct
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal? Vat { get; set; }
        public string VatCode { get; set; }
        public decimal? VatValue { get; set; }
        public bool? VatFree { get; set; }
        public decimal PriceBrutto { get; set; }
        public bool IsRaftProduct { get; set; }
        public RaftPlaceType? PlaceType { get; set; }
        public bool? ReportAsRaftingProduct { get; set; }
        public bool? IsOnlinePkl{ get; set; }
        public bool? IsOnlineBerg { get; set; }
        public string Pkwiu { get; set; }

        /// <summary>
        /// CountDiscount, CountNormal and CountZero are separate fields next to Count, and nothing
        /// here keeps them consistent with it.
        /// </summary>
        public int CountDiscount { get; set; }
        public int CountNormal { get; set; }
        public global::Common.Product.Direction Direction { get; set; }
        public bool Fiscalize { get; set; }
        public CommonModels.DiscountType DiscountType { get; set; }
        public bool IsGrouped { get; set; }
        public int CountZero { get; set; }
    }
}
