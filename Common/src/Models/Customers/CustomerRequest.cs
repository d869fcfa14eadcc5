/*
 * Carries one customer's details inbound: an id and Code, a main set of tax id, name and address
 * fields, and a parallel Recipment set with its own country and tax id type, next to a
 * HasOtherRecipment flag. It has no logic.
 */
using System;

namespace Common.Models.Customers
{
    [Serializable]
    public class CustomerRequest
    {
        /// <summary>
        /// Nullable, unlike CustomerResponseData.Id, so a request can carry no id at all.
        /// </summary>
        public long? Id { get; set; }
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
