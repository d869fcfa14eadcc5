/*
 * Account page whose logout button asks for confirmation, then deletes the stored "hasAuth" entry
 * and goes to the login route.
 */
namespace DyspozytorNadwodni.Views;

public partial class AccountPage : ContentPage
{
	public AccountPage()
	{
		InitializeComponent();
	}
    private async void LogoutButton_Clicked(object sender, EventArgs e)
    {
        bool answer = await DisplayAlert("Jesteś pewny?", "Czy na pewno chcesz się wylogować?.", "Tak", "Nie");
        if (answer)
        {
            SecureStorage.Remove("hasAuth");
            // The "///" prefix makes this an absolute Shell route, so it replaces the navigation
            // stack instead of pushing a page onto it.
            await Shell.Current.GoToAsync("///login");
        }
       

    }
}
