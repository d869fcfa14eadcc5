/*
 * Android entry point; hands app construction to MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Content;
using Android.Runtime;

namespace DyspozytorNadwodni;

[global::Android.App.ApplicationAttribute]
public class MainApplication : MauiApplication
{
	/// <summary>
	/// The Android runtime uses this handle-and-ownership constructor to create the application
	/// object from native code.
	/// </summary>
	public MainApplication(IntPtr handle, JniHandleOwnership ownership)
		: base(handle, ownership)
	{
	}

	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
