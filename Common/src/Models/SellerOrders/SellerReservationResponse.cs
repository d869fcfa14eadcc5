using System;
using System.Collections.Generic;
using CommonModels;

namespace Common.Models.SellerOrders
{
    /// <summary>
    /// The key is the Id as text; Amount, AmountNetto and VatValue are stored totals, not derived.
    /// </summary>
    public class SellerReservationResponse : Common.Models.ResponseData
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
        public long Id { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountNetto { get; set; }
        public decimal Discount { get; set; }
        /// <summary>
        /// Wartość Vat calkoita
        /// </summary>
        public decimal VatValue { get; set; }
        public IList<SellerReservationTransactionItems> Items { get; set; }
        /// <summary>
        /// Raft products are grouped per raft in Rafts, and products not tied to a raft go into
        /// OtherProducts.
        /// </summary>
        public IList<SellerReservationRaft> Rafts { get; set; }
        public IList<SellerReservationRaftProduct> OtherProducts { get; set; }

    }
    /// <summary>
    /// Mirrors TransactionItemRequest without the pontoon and MT7 fields, so a reservation can be
    /// turned back into transaction items.
    /// </summary>
    public class SellerReservationTransactionItems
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
        public IList<ReservationItemResponse> ReservationItems { get; set; }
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
    }

    public class ReservationItemResponse
    {
        /// <summary>
        /// Identyfikator tranzakcji do połączenia (id dostarczane przez Room)
        /// </summary>
        public long Id { get; set; }
        public IList<ReservationPlaceResponse> ReservedPlaces { get; set; }
    }

    /// <summary>
    /// Same fields as ReservationPlaceReuest without the MT7 permission id.
    /// </summary>
    public class ReservationPlaceResponse
    {
        /// <summary>
        /// Index numer miedjsca 0-5
        /// </summary>
        public short PlaceIndex { get; set; }
        /// <summary>
        /// Id pozycji kolejki tratw
        /// </summary>
        public long QueueRaftId { get; set; }
        /// <summary>
        /// Typ miejsca(normalny, zniżkowy, bezpłątny pasażerowie)
        /// </summary>
        public RaftPlaceType PlaceType { get; set; }
    }
}
