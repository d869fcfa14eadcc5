/*
 * A PKL ticket returned to the client, keyed by its Id, with order data, price, date, a discount
 * flag and permissions that each hold a serial number and barcode.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    public class PklTicket : ResponseData
    {
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {
                
            }
        }
        /// <summary>
        /// Only Id feeds Key; PklMt7Id (long) and PKLId (int) are separate identifiers.
        /// </summary>
        public long Id { get; set; }
        public long PklMt7Id { get; set; }
        public int PKLId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime PklOrderDate { get; set; }
        public string Name { get; set; }
        public string ResortName { get; set; }
        public decimal Price { get; set; }
        public DateTime Date { get; set; }
        public bool IsDiscount { get; set; }
        public IList<PklTicketPermission> Permissions { get; set; }
        public string DocumentNumber { get; set; }
    }

    /// <summary>
    /// One permission on a PKL ticket, given by serial number and barcode.
    /// </summary>
    public class PklTicketPermission
    {
        public string SerialNumber { get; set; }
        public string Barcode { get; set; }
    }
}
