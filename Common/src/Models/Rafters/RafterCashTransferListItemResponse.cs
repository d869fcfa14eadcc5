/*
 * Flattened list row for a cash transfer that mirrors the bank row but uses a
 * RafterCashTransferType Type. Key is Id as text and ignores assignment.
 */
using System;

namespace Common.Models.Rafters
{
    public class RafterCashTransferListItemResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public string Rafter { get; set; }
        public RafterCashTransferType Type { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CreatedBy { get; set; }
    }
}
