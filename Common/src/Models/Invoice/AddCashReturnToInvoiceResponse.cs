/*
 * Reply record for a cash return: an Id, also used as Key in text form, plus its payment method
 * and Amount.
 */
namespace Common.Models.Invoice
{
    public class AddCashReturnToInvoiceResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public decimal Amount { get; set; }
    }
}
