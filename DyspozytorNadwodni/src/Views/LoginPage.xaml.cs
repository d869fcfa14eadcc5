/*
 * Login page bound to its view model, which runs LoadCommand each time the page appears.
 */
using DyspozytorNadwodni.ViewModels;

namespace DyspozytorNadwodni.Views;

public partial class LoginPage : ContentPage
{
    public LoginPage(LoginViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
        Appearing += (sender, e) => viewModel.LoadCommand.Execute(null);
    }
}
