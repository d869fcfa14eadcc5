using DyspozytorNadwodni.ViewModels;

namespace DyspozytorNadwodni.Views;

public partial class HomePage : ContentPage
{
    public HomePage(HomeViewModel viewModel)
    {
        // Set before InitializeComponent so XAML bindings, including the raftList command
        // reference, resolve against this view model.
        BindingContext = viewModel;
        InitializeComponent();
        Appearing += HomePage_Appearing;
    }

    void HomePage_Appearing(object? sender, EventArgs e)
    {
        // Runs on every appearance, not just the first, so OnAppearing must tolerate repeat calls.
        if (BindingContext is HomeViewModel viewModel) viewModel.OnAppearing();

    }
}
