/*
 * Lists the three states a server connection can be in.
 */
namespace DyspozytorNadwodni.Comms.Transport
{
    public enum ConnectionStatus
    {
        Connecting = 0,
        Connected = 1,
        Closed = 2
    }
}
