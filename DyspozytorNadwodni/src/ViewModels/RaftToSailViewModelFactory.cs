/*
 * Creates a RaftToSailViewModel for the given number.
 */
namespace DyspozytorNadwodni.ViewModels;

public class RaftToSailViewModelFactory
{
    public RaftToSailViewModel Create(int number) => new RaftToSailViewModel(number);
}
