using System;

namespace Common.Models.Transaction.Response
{
    /// <summary>
    /// The key combines Id, Unit and Code, for example "15-Szczawnica-A7", so the same Id from
    /// different units stays distinct.
    /// </summary>
    public class Ticket : ResponseData
    {
        public override string Key
        {
            get
            {
                return $"{Id}-{Unit}-{Code}";
            }
            set
            {

            }
        }
        public long Id { get; set; }
        /// <summary>
        /// Numer biletu
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// nazwa jednostki bileotwej z której pochodzi rejs
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// Data/czas ważności
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Nazwa - np Szczawnica
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Jeżeli występuje to biledt uprawia na wspólne popłyniecie dowolnych tratw danego biluetu np BilharmoniaRodzinna z PartnerCode = BILH
        /// </summary>
        public string PartnerCode { get; set; }
        /// <summary>
        /// Etykieta biletu
        /// </summary>
        public string QrCode { get; set; }
        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// cena brutto
        /// </summary>
        public decimal PriceBrutto => Price + VatValue;
        /// <summary>
        /// Vat w procentach
        /// </summary>
        public decimal? VatPercent { get; set; }
        /// <summary>
        /// wartość Vat
        /// </summary>
        public decimal VatValue { get; set; }
        /// <summary>
        /// flag ci to rabat
        /// </summary>
        public bool IsDiscount { get; set; }
        public string DocumentNumber { get; set; }
        public string AdditionalText1 { get; set; }
        public string AdditionalText2 { get; set; }
    }
}
