/*
 * Logout outcome holding one success flag under a fixed key.
 */
namespace Common.Models;

public class LogoutResponseData : ResponseData
{
    public override string Key { get => string.Format("{0}", "LogoutResponseData"); set { } }

    public bool Success { get; set; }
}
