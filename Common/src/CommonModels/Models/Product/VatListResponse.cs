/*
 * Returns the list of VAT rates, and each rate's Rate may be null. The Key is fixed to the type
 * name and its setter discards values, so every instance reports the same key.
 */
using System.Collections.Generic;
using Common.Models;

namespace CommonModels.Models.Product
{
    public class VatListResponse: ResponseData
    {
        public override string Key
        {
            get => nameof(VatListResponse);
            set { }
        }
        public IList<VatItemResponse> Rates { get; set; }
    }

    public class VatItemResponse
    {
        public int Id { get; set; }
        public decimal? Rate { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }        
    }
}
