using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    /// <summary>
    /// Dane do stworzenia nowego paragonu
    /// </summary>
    [Serializable]
    public class TransactionRequest
    {
        /// <summary>
        /// Kwota netto
        /// </summary>
        public decimal AmountNetto { get; set; }
        /// <summary>
        /// Kwota brutto
        /// </summary>
        public decimal AmountBrutto { get; set; }
        /// <summary>
        /// Unikalne ID generuwany przez Cilent SUN-9447 
        /// </summary>
        public string UID { get; set; }
        /// <summary>
        /// Rabat całowity
        /// </summary>
        public decimal TotalDiscount { get; set; }
        /// <summary>
        /// Pozycje
        /// </summary>
        public IList<TransactionItemRequest> TransactionItems { get; set; }
        /// <summary>
        /// Id zamówienia dla rezerwacji
        /// </summary>
        public IList<long> ReservationIds { get; set; }
        /// <summary>
        /// kwota zwrotu bonu BELLERO
        /// </summary>
        public decimal? CashbackAmount { get; set; }
        /// <summary>
        /// Czy produkt na transakcji t jest wysłany do trip 
        /// </summary>
        public bool SentToTrip { get; set; }
        /// <summary>
        /// Id Zamówienia wsprzedaży (sellerOrder) wykrzystywane w celu zaznaczenia datu realizacji
        /// </summary>
        public long? SellerOrderId { get; set; }

		/// <summary>
		/// Lista voucherów pontona
		/// </summary>
		public IList<TransactionPontoonTicketRequest> PontoonTickets { get; set; }
	}
}
