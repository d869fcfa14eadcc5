using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    /// <summary>
    /// Dane do stworzenia jednej pozycji paragonu
    /// </summary>
    /// 
    [Serializable]
    public class TransactionItemRequest
    {
        /// <summary>
        /// Id produktu w ERO
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// Nazwa produktu
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// PKWiU
        /// </summary>
        public string Pkwiu { get; set; }
        /// <summary>
        /// indentyfikator stawki VAT
        /// </summary>
        public string VatCode { get; set; }
        /// <summary>
        /// Cena jednostkowa
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// ilość
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// Kierunek 
        /// </summary>
        public string Direction { get; set; }
        /// <summary>
        /// Wartoć Vat
        /// </summary>
        public decimal? VatValue { get; set; }
        /// <summary>
        /// Czy jest wolna od podatku Vat
        /// </summary>
        public bool? VatFree { get; set; }
        /// <summary>
        /// Vat w procentach
        /// </summary>
        public decimal? VatPercent { get; set; }
        /// <summary>
        /// Product-Code z 7Resorts
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// ReservationItems powiązany obiekt odpowiedzialny za połączenie z transakcjami rezerwacji
        /// </summary>
        public IList<ReservationItemRequest> ReservationItems { get; set; }
        /// <summary>
        /// Czy jest to dedykowana tratwa
        /// </summary>
        public bool? IsRaft { get; set; }
        /// <summary>
        /// Jeżeli jest to tratwa to ta flaga infromuje czy nalzeży raportować pozycje jak ewhwntualny dodatku do rejsu uwzględniając na legitymacji 
        /// </summary>
        public bool? ReportAsRaftingProduct { get; set; }
        /// <summary>
        /// Określa czy jest to produkt paradousreal online lub hotel
        /// </summary>
        public bool? IsOnlinePkl { get; set; }
        /// <summary>
        /// Określa czy jest to produkt Bergwelt lub zimowy(ferie)
        /// </summary>
        public bool? IsOnlineBerg { get; set; }

		/// <summary>
		/// Dotyczy tickerów Pontón definiuje do którego ticketu trafi ta pozycja (ticket musi istnieć w zbiorze "PontoonTickets" transakcji).
		/// </summary>
		public IList<int> AssigmentPontoonTickets { get; set; }

		/// <summary>
		/// Numer uprawnienia MT7
		/// </summary>
		public long? Mt7PermissionTicketId { get; set; }

	}
}
