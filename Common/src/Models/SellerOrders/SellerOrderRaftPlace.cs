/*
 * Counts normal and discount places on one raft, with a description.
 */
namespace Common.Models.SellerOrders;

public class SellerOrderRaftPlace
{
	public int Raft { get; set; }
	public int CountNormal { get; set; }
	public int CountDiscount { get; set; }
	public string Desc { get; set; }
}
