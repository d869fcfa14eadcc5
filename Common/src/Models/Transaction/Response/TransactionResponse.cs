/*
 * Returns the result of creating a transaction. The constructor stores the data and sets IsSuccess
 * to true. The data carries the transaction Id, which also serves as Key, and the rafts available
 * afterwards.
 */
using System.Collections.Generic;

namespace Common.Models.Transaction.Response
{
    /// <summary>
    /// Odpowiedź na żądanie utworzenie transakcji
    /// </summary>
    public class TransactionResponse : Models.Response
    {
        public TransactionResponse(TransactionResponseData transactionResponse)
        {
            Data = transactionResponse;
            IsSuccess = true;
        }
    }

    public class TransactionResponseData : ResponseData
    {
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {

            }
        }

        /// <summary>
        /// Id transakcji
        /// </summary>
        public long Id { get; set; }
        public IList<AvailableRaft> AvailableRafts { get; set; }
    }
    
}
