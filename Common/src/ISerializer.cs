/*
 * Contract that turns an object into bytes and bytes back into an object.
 */
namespace Common
{
public interface ISerializer
{
    byte[] Serialize(object value);
    object Deserialize(byte[] bytes);
}
}
