/*
 * Turns the transport's connection-status stream into bindable properties. The constructor
 * subscribes once, and OnStatusChange maps each ConnectionInfo onto Server, Status and
 * Disconnected on the dispatcher scheduler. Errors on the stream are only written to the console.
 * Each setter goes through SetProperty, which raises a change notification only when the value
 * differs. LoggedAs is built from the user provider on every read and raises no notification of
 * its own.
 */
using System;
using System.Reactive.Linq;
using DyspozytorNadwodni.Comms.Transport;
using DyspozytorNadwodni.Services;

namespace DyspozytorNadwodni.ViewModels
{   
    public class ConnectivityStatusViewModel : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
    {
        private string server;
        
        private string version;

        private string status;

        private bool disconnected;
        private IUserProvider m_userProvider;
        
        public ConnectivityStatusViewModel(IReactiveQueueRaftWaterDispatcher reactiveQueueRaft, IConcurrencyService concurrencyService, IUserProvider userProvider)
        {
            m_userProvider = userProvider;
            // ObserveOn runs OnStatusChange on the dispatcher scheduler because it sets bound
            // properties, while SubscribeOn places the subscription itself on the task pool.
            reactiveQueueRaft.ConnectionStatusStream.ObserveOn(concurrencyService.Dispatcher)
                .SubscribeOn(concurrencyService.TaskPool)
                .Subscribe(OnStatusChange,ex =>
                {
                    Console.Write("An error occurred within the connection status stream. " + ex.Message);
                });
            
            Version = "2025.03.28-01";
        }

        private void OnStatusChange(ConnectionInfo connectionInfo)
        {
            Server = connectionInfo.Server;
            // Disconnected is true for both Connecting and Closed, so it is false only while the
            // status is Connected.
            switch (connectionInfo.ConnectionStatus)
            {
                case ConnectionStatus.Connecting:
                    Status = "Łączenie...";
                    Disconnected = true;
                    break;
                case ConnectionStatus.Connected:
                    Status  = "Połączono";
                    Disconnected = false;
                    break;
                case ConnectionStatus.Closed:
                    Status = "Rozłączono";
                    Disconnected = true;
                    break;
                default:
                    // Any other status value throws inside the observer's OnNext callback.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public string Server
        {
            get => server;
            set => SetProperty(ref server, value);
        }

        public string Version
        {
            get => version;
            set => SetProperty(ref version, value);
        }

        public string Status
        {
            get => status;
            set => SetProperty(ref status, value);
        }

        public bool Disconnected
        {
            get => disconnected;
            set => SetProperty(ref disconnected, value);
        }

        /// <summary>
        /// The null-conditional accesses yield empty parts instead of throwing, so a missing
        /// provider or user info produces "() - ".
        /// </summary>
        public string LoggedAs => $"({m_userProvider?.UserInfo?.Username}) - {m_userProvider?.UserInfo?.Fullname}";
    }
}
