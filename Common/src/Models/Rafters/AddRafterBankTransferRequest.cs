/*
 * Serializable bank transfer request with rafter id, date, RafterTranferDepositKind type, decimal
 * amount and notes.
 */
namespace Common.Models.Rafters
{
    [System.Serializable]
    public class AddRafterBankTransferRequest
    {
        public int RafterId { get; set; }
        public System.DateTime Date { get; set; }
        public RafterTranferDepositKind Type { get; set; }
        public decimal Amount { get; set; }
        public string Attentions { get; set; }
    }
}
