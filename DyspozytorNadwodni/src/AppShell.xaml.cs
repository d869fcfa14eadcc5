/*
 * Root Shell of the app; its constructor only loads the XAML.
 */
namespace DyspozytorNadwodni;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
    }
}
