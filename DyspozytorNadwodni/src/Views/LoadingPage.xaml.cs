/*
 * Startup page: each time it appears, it asks the view model for the stored user and routes to
 * home when there is one, otherwise to login.
 */
using DyspozytorNadwodni.ViewModels;

namespace DyspozytorNadwodni.Views;

public partial class LoadingPage : ContentPage
{
    private readonly LoadingViewModel m_viewModel;

    public LoadingPage(LoadingViewModel viewModel)
    {
        m_viewModel = viewModel;
        InitializeComponent();
        Appearing += LoadingPage_Appearing;
    }

    async void LoadingPage_Appearing(object sender, EventArgs e)
    {
        var user = await m_viewModel.GetUser();
        await Shell.Current.GoToAsync(user != null ? "///home" : "///login");
    }
}
