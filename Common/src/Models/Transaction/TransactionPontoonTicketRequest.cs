/*
 * A pontoon ticket in a transaction request, identified by number, with products given as a
 * product id and a count.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Transaction;

[Serializable]
public class TransactionPontoonTicketRequest
{
	public int Number { get; set; }
	public IList<TransactionPontoonProductRequest> Products { get; set; }
}

[Serializable]
public class TransactionPontoonProductRequest
{
	public int ProductId { get; set; }
	public int Count { get; set; }
}
