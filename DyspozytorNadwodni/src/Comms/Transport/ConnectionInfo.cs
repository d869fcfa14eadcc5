/*
 * Holds a connection status together with the server it refers to, and renders both as one Polish
 * status line.
 */
namespace DyspozytorNadwodni.Comms.Transport
{
    public class ConnectionInfo
    {
        public ConnectionStatus ConnectionStatus { get; private set; } 
        public string Server { get; private set; }

        public ConnectionInfo(ConnectionStatus connectionStatus, string server)
        {
            ConnectionStatus = connectionStatus;
            Server = server;
        }

        public override string ToString()
        {
            return $"Status połączenia: {ConnectionStatus}, Serwer: {Server}";
        }
    }
}
