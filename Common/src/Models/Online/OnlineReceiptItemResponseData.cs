/*
 * One line item of an online receipt: product identity and codes, price and quantity, direction,
 * VAT details and several product flags. Its Key is the Id as text.
 */
using System;

namespace Common.Models.Online
{
    public class OnlineReceiptItemResponseData: ResponseData
    {
        /// <summary>
        /// Computed from Id each time it is read; the empty setter ignores assignments.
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
        public long Id { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Name { get; set; }
        public long? TicketOnlineNumber { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public string Direction { get; set; }
        /// <summary>
        /// VatPrecent is nullable while VatValue is not, so a missing percentage can sit beside a
        /// value of zero.
        /// </summary>
        public decimal? VatPrecent { get; set; }
        public decimal VatValue { get; set; }
        public string ProductCode { get; set; }
        public bool VatFree { get; set; }
        public bool IsRaft { get; set; }
        public string VatCode { get; set; }
        public bool? ReportAsRaftingProduct { get; set; }
        public bool? IsOnlinePkl { get; set; }
    }
}
