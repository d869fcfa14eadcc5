/*
 * Detailed bank transfer response. Unlike the list row, it nests BaseRafterDataResponse and
 * PersonResponse objects and records both creation and update stamps; Key is Id as text and
 * ignores assignment.
 */
using Common.Models.Invoice;
using System;

namespace Common.Models.Rafters
{
    public class RafterBankTransferResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public BaseRafterDataResponse Rafter { get; set; }
        public RafterTranferDepositKind Type { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public PersonResponse CreatedBy { get; set; }
        public PersonResponse UpdatedBy { get; set; }
        public DateTime TransferDate { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
        public string Number { get; set; }
    }
}
