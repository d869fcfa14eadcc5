/*
 * A rafting direction identified by code, with a display name.
 */
namespace Common.Product;

public class RaftingDirection
{
    public string Code { get; set; }
    public string Name { get; set; }
}
