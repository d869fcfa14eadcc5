/*
 * A pontoon ticket and its products, each product giving a name, a discount flag, a count and a
 * price.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Transaction.Response;

public class PontoonTicket
{
	public long Id { get; set; }
	public string DocumentNumber { get; set; }// => Transaction number
	public string Code { get; set; }
	public DateTime Date { get; set; }
	public int Number { get; set; }
	/// <summary>
	/// A public field rather than a property, starting as an empty list on each new ticket.
	/// </summary>
	public IList<PontoonTicketProduct> Products = new List<PontoonTicketProduct>();
}


public class PontoonTicketProduct
{
	public string Name { get; set; }
	public bool IsDiscount { get; set; }
	public int Count { get; set; }
	public decimal Price { get; set; }
}
