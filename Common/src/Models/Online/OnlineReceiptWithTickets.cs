/*
 * Online entry summary with the same fields as the list item, plus the tickets attached to it. Key
 * is the Id as text and cannot be changed.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Online
{
    public class OnlineReceiptWithTickets: ResponseData
    {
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

        public string PersonFullName { get; set; }

        public decimal Amount { get; set; }

        public bool? IsCanceled { get; set; }

        /// <summary>
        /// Tickets use the OnlineTickets type from the Transaction response models.
        /// </summary>
        public IList<Transaction.Response.OnlineTickets> Tickets { get; set; }
    }
}
