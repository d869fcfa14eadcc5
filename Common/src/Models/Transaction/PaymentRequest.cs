/*
 * One payment within a transaction: its type and the amount paid.
 */
using System;

namespace Common.Models.Transaction
{
    [Serializable]
    public class PaymentRequest
    {
        public PaymentTypes PaymentKind { get; set; }
        public decimal PayedAmount { get; set; }
    }
}
