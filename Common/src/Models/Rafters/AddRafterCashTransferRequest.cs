/*
 * Serializable cash transfer request. Unlike the bank request, Type is a RafterCashTransferType,
 * and DepositType is an optional RafterTranferDepositKind.
 */
namespace Common.Models.Rafters
{
    [System.Serializable]
    public class AddRafterCashTransferRequest
    {
        public int RafterId { get; set; }
        public System.DateTime Date { get; set; }
        public RafterCashTransferType Type { get; set; }
        public RafterTranferDepositKind? DepositType  { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
    }
}
