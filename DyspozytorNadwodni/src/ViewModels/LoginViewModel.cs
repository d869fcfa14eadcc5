/*
 * Backs the login screen. Load fills Address from secure storage, and Login saves the address,
 * gives it to the user provider and asks the provider to log in with the entered credentials.
 * Login does not read the outcome itself. The provider reports progress through LoginStatusStream,
 * which the constructor subscribes to on the dispatcher. OnLoginStatusChange then sets Message and
 * IsError for each status and navigates to home on success. Exceptions thrown by Login itself
 * replace the message with a generic error.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DyspozytorNadwodni.Comms.Transport;
using DyspozytorNadwodni.Services;

namespace DyspozytorNadwodni.ViewModels
{
    public partial class LoginViewModel : ObservableObject
    {
        private IUserProvider m_userProvider;

        [ObservableProperty] public string _Username;
        [ObservableProperty] public string _Password;
        [ObservableProperty] public string _Address;
        [ObservableProperty] public bool _IsBusy;
        [ObservableProperty] public bool _IsError;
        
        [ObservableProperty] public string _Message;

        private bool m_isBusy;

        public LoginViewModel(IUserProvider userProvider, IConcurrencyService concurrencyService)
        {
            m_userProvider = userProvider;
            userProvider.LoginStatusStream.ObserveOn(concurrencyService.Dispatcher)
                .SubscribeOn(concurrencyService.TaskPool)
                .Subscribe(OnLoginStatusChange, (ex) =>
                {
                
                });
            // The can-execute check reads IsBusy, which Login sets to true while it runs.
            m_loginCommand = new AsyncRelayCommand(Login,()=>!IsBusy);
        }

        /// <summary>
        /// Declared async void so the Success branch can await navigation inside an OnNext
        /// callback, and the observer does not wait for that navigation to finish.
        /// </summary>
        private async void OnLoginStatusChange(LoginInfo loginInfo)
        {
            switch (loginInfo.LoginStatus)
            {
                case LoginStatus.Idle:
                    Message = "";
                    IsError = false;
                    break;
                case LoginStatus.Error:
                    Message = loginInfo.Message;
                    IsError = true;
                    break;
                case LoginStatus.InProgress:
                    Message = "Proszę czekać...";
                    IsError = false;
                    break;
                case LoginStatus.Invalid:
                    Message = loginInfo.Message;
                    IsError = true;
                    break;
                case LoginStatus.Success:
                    Message = null;
                    IsError = false;
                    
                    // The leading triple slash makes this an absolute Shell route, which replaces
                    // the navigation stack instead of pushing onto it.
                    await Shell.Current.GoToAsync("///home");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        private IAsyncRelayCommand m_loginCommand;
        public IAsyncRelayCommand LoginCommand => m_loginCommand;
        
        /// <summary>
        /// RelayCommand generates a LoadCommand property that runs this method.
        /// </summary>
        [RelayCommand]
        private async Task Load()
        {
            var address =  await SecureStorage.GetAsync("Address");
            Address = address ?? "";
        }


        private async Task Login()
        {
            try
            {
                IsBusy = true;
                Message = null;
                IsError = false;
                // The address reaches the provider and secure storage before the login is awaited,
                // so it is kept even if the login then fails.
                m_userProvider.SetAddress(Address);
                await SecureStorage.SetAsync("Address", Address);
                await m_userProvider.Login(Username, Password);
            }
            catch (Exception ex)
            {
                Message = $"Wystąpił problem podczas logowania";
                IsError = true;
            }

            // This runs after both success and failure because the catch swallows the exception.
            IsBusy = false;
        }
    }
    }
