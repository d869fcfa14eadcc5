using System.Diagnostics;

namespace DyspozytorNadwodni.Services;

public class DialogService : IDialogService
{
	public Task<bool> ShowConfirmationAsync(string title, string message, string ok="Tak", string no="Nie")
	{
#if ANDROID || IOS || MACCATALYST || WINDOWS || TIZEN
		return Application.Current.MainPage.DisplayAlert(title, message, ok, no);
#endif
		return Task.FromResult(false);
	}

	public Task ShowAlertAsync(string title, string message, string cancel, string accept = null)
	{
#if ANDROID || IOS || MACCATALYST || WINDOWS || TIZEN
		return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
#endif
		return Task.FromResult(0);
	}

	public Task<string> ShowActionsAsync(string title, string message, string destruction, params string[] buttons)
	{
#if ANDROID || IOS || MACCATALYST || WINDOWS || TIZEN
		return Application.Current.MainPage.DisplayActionSheet(title, "OK", destruction, buttons);
#endif
		return Task.FromResult(String.Empty);
	}

	public Task ToastAsync(string message, CommunityToolkit.Maui.Core.ToastDuration duration, int textSize = 14)
	{
#if ANDROID || IOS || MACCATALYST || WINDOWS || TIZEN
		var toast = CommunityToolkit.Maui.Alerts.Toast.Make(message, duration, textSize);
		return toast.Show();
#endif
		Debug.WriteLine("MainViewModel.ToastAsync", "Toast not supported");
		return Task.FromResult(0);
	}

	public Task SnackBarAsync(string message, string actionText, Action action = null)
	{
#if ANDROID || IOS || MACCATALYST || WINDOWS || TIZEN
		var snackbar = CommunityToolkit.Maui.Alerts.Snackbar.Make(message, action, actionText);
		return snackbar.Show();
#endif
		Debug.WriteLine("MainViewModel.SnackBarAsync", "SnackBar not supported");
		return Task.FromResult(0);
	}
}
