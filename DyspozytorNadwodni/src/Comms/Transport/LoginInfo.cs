/*
 * Pairs a login outcome with its message text; the values are set only through the constructor.
 */
namespace DyspozytorNadwodni.Comms.Transport
{
    public class LoginInfo
    {
        public LoginStatus LoginStatus { get; private set; }
        public string Message { get; private set; }
        public LoginInfo(LoginStatus loginStatus, string message)
        {
             Message = message;
             LoginStatus = loginStatus;
        }

        public override string ToString()
        {
            return $"Status logowania: {LoginStatus}, Komunikat: {Message}";
        }
    }
}
