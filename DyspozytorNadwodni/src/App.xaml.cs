/*
 * Starts the app by loading its XAML resources and showing an AppShell as the main page.
 */
using CommunityToolkit.Maui;
using ReactiveUI;

namespace DyspozytorNadwodni
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new AppShell();
        }
    }
}
