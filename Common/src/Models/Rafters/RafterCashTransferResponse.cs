/*
 * Detailed cash transfer response. The rafter arrives as RafterCompanyData and CompanyData as
 * CompanyConfResponse, along with creator and updater persons; Key is Id as text. DepositKind is
 * nullable, matching the optional DepositType on the cash transfer requests.
 */
using Common.Models.Invoice;
using System;

namespace Common.Models.Rafters
{
    public class RafterCashTransferResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public RafterCompanyData Rafter { get; set; }
        public RafterCashTransferType Type { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public PersonResponse CreatedBy { get; set; }
        public PersonResponse UpdatedBy { get; set; }
        public DateTime TransferDate { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
        public RafterTranferDepositKind? DepositKind {get; set;}
        public string Number { get; set;}
        public CompanyConfResponse CompanyData {get;set;}
    }
}
