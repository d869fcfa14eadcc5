/*
 * Contract for a command that runs and returns a Response.
 */
namespace Common.Models;

public interface IRequestCommand
{
    Response Execute();
}
