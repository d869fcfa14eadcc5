/*
 * Lists the states and outcomes of a login attempt.
 */
namespace DyspozytorNadwodni.Comms.Transport
{
    public enum LoginStatus
    {
        Success = 0,
        Idle = 1,
        InProgress = 2,
        Invalid = 3,
        Error = 4
    }
}
