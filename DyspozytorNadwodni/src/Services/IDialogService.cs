/*
 * Async user-facing dialogs, toasts and snackbars, each returned as an awaitable task.
 */
using CommunityToolkit.Maui.Core;
using System;
using System.Threading.Tasks;

namespace DyspozytorNadwodni.Services
{
    public interface IDialogService
    {
        /// <summary>
        /// The default button labels are the Polish words for yes and no. The result tells which
        /// button was chosen.
        /// </summary>
        Task<bool> ShowConfirmationAsync(string title, string message, string ok = "Tak", string no = "Nie");
        Task ShowAlertAsync(string title, string message, string cancel, string accept = null);
        Task<string> ShowActionsAsync(string title, string message, string destruction, params string[] buttons);
        /// <summary>
        /// The text size defaults to 14 when no value is given.
        /// </summary>
        Task ToastAsync(string message, ToastDuration duration, int textSize = 14);
        /// <summary>
        /// The action, if one is given, is the callback tied to actionText.
        /// </summary>
        Task SnackBarAsync(string message, string actionText, Action action = null);
    }
}
