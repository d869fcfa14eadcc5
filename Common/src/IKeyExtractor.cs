/*
 * Contract for getting a string key from any object value.
 */
namespace Common
{
    public interface IKeyExtractor
    {
        string Extract(object value);
    }
}
