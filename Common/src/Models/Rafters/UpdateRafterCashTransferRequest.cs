/*
 * Serializable request with the same fields as AddRafterCashTransferRequest plus a long Id;
 * DepositType stays optional and may be null.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class UpdateRafterCashTransferRequest
    {
        public long Id { get; set; }
        public int RafterId { get; set; }
        public System.DateTime Date { get; set; }
        public RafterCashTransferType Type { get; set; }
        public RafterTranferDepositKind? DepositType  { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
    }
}
