/*
 * Describes one raft in a seller reservation and its products, each with a discount type, code,
 * unit price and count. Key is the Id as text.
 */
using System.Collections.Generic;
using Common.Models.Transaction.Response;

namespace Common.Models.SellerOrders;

public class SellerReservationRaft : ResponseData
{
	public override string Key {
		get
		{
			return Id.ToString();
		}
		set {

		}
	}
	public long Id { get; set; }
	public int RaftId { get; set; }
	public int RaftNumber { get; set; }
	public IList<SellerReservationRaftProduct> Products { get; set; }
}

public class SellerReservationRaftProduct
{
	public int Id { get; set; }
	public string Name { get; set; }
	public CommonModels.DiscountType DiscountType { get; set; }
	public string Code { get; set; }
	public decimal Price { get; set; }
	public int Count { get; set; }
}
