/*
 * Builds customer replies. CustomerResponseData repeats the CustomerRequest fields, but its Id is
 * not nullable and its Key comes from Code. CustomerResponse puts one such record into the
 * inherited Data slot and marks the reply as a success.
 */
namespace Common.Models.Customers
{
    public class CustomerResponse : Response
    {
        /// <summary>
        /// This is the only constructor, so every CustomerResponse reports success.
        /// </summary>
        public CustomerResponse(CustomerResponseData customer)
        {
            this.Data = customer;
            this.IsSuccess = true;
        }
    }

    public class CustomerResponseData : ResponseData
    {
        /// <summary>
        /// Key returns Code, so a null Code gives a null Key; the empty setter ignores any value
        /// assigned to it.
        /// </summary>
        public override string Key { get { return this.Code; } set { } }
        public long Id { get; set; }
        public string Code { get; set; }
        public string Nip { get; set; }
        public string Name { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string RecipmentNip { get; set; }
        public string RecipmentName { get; set; }
        public string RecipmentZip { get; set; }
        public string RecipmentCity { get; set; }
        public string RecipmentAddress { get; set; }
        public bool HasOtherRecipment { get; set; }
        public string Country { get; set; }
        public string RecipmentCountry { get; set; }
        public TaxIdTypes? TaxIdType { get; set; }
        public TaxIdTypes? RecipmentTaxIdType { get; set; }
    }

}
