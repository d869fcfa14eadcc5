/*
 * Serializable request with the same fields as AddRafterBankTransferRequest plus the long Id of
 * the transfer being changed.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class UpdateRafterBankTransferRequest
    {
        public long Id { get; set; }
        public int RafterId { get; set; }
        public System.DateTime Date { get; set; }
        public RafterTranferDepositKind Type { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
    }
}
