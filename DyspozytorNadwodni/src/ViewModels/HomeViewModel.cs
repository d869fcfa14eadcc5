using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Common;
using Common.Models;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DyspozytorNadwodni.Factory;
using DyspozytorNadwodni.Services;

namespace DyspozytorNadwodni.ViewModels
{   
    public partial class HomeViewModel : ObservableObject
    {
        private IDisposable m_raftsSubscribe;
        private IReactiveQueueRaftWaterDispatcher m_service;
        private IConcurrencyService m_concurrencyService;
        private IUserProvider m_userProvider;
        private static Dictionary<Type, TypeConfig> m_knownTypes = new();
        private RaftToSailViewModelFactory m_raftFactory;
        private IDialogService m_dialogService;
        private ConnectivityStatusViewModel m_connectivityStatusViewModel;
        private ObservableCollection<RaftToSailViewModel> m_rafts;

        public HomeViewModel(IReactiveQueueRaftWaterDispatcher service, 
            IUserProvider userProvider,
            IConcurrencyService concurrencyService,
            ConnectivityStatusViewModel connectivityStatusViewModel, 
            RaftToSailViewModelFactory raftFactory, 
            IDialogService dialogService
            ) 
        {
            ConnectivityStatusViewModel = connectivityStatusViewModel;
            m_service = service;
            m_raftFactory = raftFactory;
            m_concurrencyService = concurrencyService;
            // This holds the service until SubscribeQueueUpdate replaces it with the real
            // subscription.
            m_raftsSubscribe = service;
            m_userProvider = userProvider;
            m_dialogService = dialogService;
            Rafts = new ObservableCollection<RaftToSailViewModel>();
            // The command can run only when it is not busy and a raft is given. CanExecute is not
            // re-raised when IsBusy changes, so the UI may not re-query it.
            SentToSailCommand = new AsyncRelayCommand<RaftToSailViewModel>(SentToSail, (r) => !IsBusy && r != null);
        }

        public ConnectivityStatusViewModel ConnectivityStatusViewModel
        {
            get => m_connectivityStatusViewModel;
            set => SetProperty(ref m_connectivityStatusViewModel, value);
        }

        /// <summary>
        /// Asks for confirmation, then marks the raft as sailed on the server. It then publishes a
        /// local Remove so the row leaves the queue without waiting for the server echo.
        /// </summary>
        private async Task SentToSail(RaftToSailViewModel raft)
        {
            IsBusy = true;
            try
            {
                var isOk = await m_dialogService.ShowConfirmationAsync(
                    "Potwierdzenie...",
                    $"Czy na pewno chcesz wysłać łódź nr {raft.Number} do spływu?",
                    "Tak",
                    "Nie");

                if (isOk)
                {
                    // The local Remove is published only after the server call succeeds. If the
                    // call fails, the row stays and an alert is shown instead.
                    await m_service.SetRaftAsSailed([raft.QueueRaftId]);
                    m_service.PublishChange(new RaftToSail()
                    {
                        Id = raft.QueueRaftId,
                        RaftNumber = raft.Number,
                        QueueId = raft.QueueId,
                        Key = raft.Key,
                        UpdateStatus = RaftUpdateStatus.Remove
                    });
                    
                    await m_dialogService.ToastAsync($"Łódź nr {raft.Number} została wysłana do spływu.", ToastDuration.Long, 20);
                }
                
            }   
            catch (Exception ex)
            {
                await m_dialogService.ShowAlertAsync("Problem...", "Wystąpił problem z wysyłaniem łodzi do spływu.", "OK");
            }
            finally
            {
                // IsBusy is always cleared, even after a cancelled dialog or a failure, so the
                // command becomes usable again.
                IsBusy = false;
            }
            
        }

        public ObservableCollection<RaftToSailViewModel> Rafts
        {
            get => m_rafts;
            set => SetProperty(ref m_rafts, value);
        }

        public AsyncRelayCommand<RaftToSailViewModel> SentToSailCommand { get; private set; }
        
        [ObservableProperty] private bool _isBusy;
        
        private bool m_subscribed; 
        
        /// <summary>
        /// This is one-time setup of the transport and queue subscription, guarded by
        /// m_subscribed. Any exception is reported with a toast and the flag stays false, so the
        /// next call retries.
        /// </summary>
        public void OnAppearing()
        {
            try
            {
                if(!m_subscribed)
                {
                    // m_knownTypes is static, so Add throws on a duplicate key if a second
                    // HomeViewModel instance runs this. That throw is caught below, so the second
                    // instance never subscribes.
                    m_knownTypes.Add(typeof(RaftToSail), new TypeConfig()
                    {
                        Serializer = new WireSerializer(),
                        Comparer = new DefaultComparer<RaftToSail>(),
                        KeyExtractor = new DefaultKeyExtractor<RaftToSail>(x => x.Key)
                    });
                    
                    var topics = new Dictionary<string, Type>
                    {
                        {Topics.RaftsToSail.ToString(), typeof(RaftToSail)},
                    };
                    
                    // The last-value cache callback is empty, so cache updates trigger nothing
                    // here.
                    var cache = new DefaultLastValueCache<object>(topics.Keys, (topic, key, value) =>
                    {
                        
                    });

                    var uriBuilder = new UriBuilder(new Uri(m_userProvider.Address));
                    uriBuilder.Port = StreamingProtocol.Port;
                    
                    // UriBuilder adds a trailing slash, which is trimmed so the address ends at
                    // the port.
                    var address = uriBuilder.ToString().TrimEnd('/').TrimEnd('\\');
                    
                    m_service.Initialize(m_userProvider.UserInfo.Token, [address], m_knownTypes, topics, cache);
                    
                    SubscribeQueueUpdate();
                    // The flag is set only after subscribing succeeds.
                    m_subscribed = true;
                }
            }
            catch (Exception)
            {
                _ = m_dialogService.ToastAsync("Problem z połączeniem z serwerem kolejki.", ToastDuration.Long, 12);
            }
        }

        private void SubscribeQueueUpdate()
        {
            m_raftsSubscribe = m_service.RaftToSailRepository
                .GetRaftAvailableStream()
                .ObserveOn(m_concurrencyService.Dispatcher)
                .SubscribeOn(m_concurrencyService.TaskPool)
                .Subscribe(UpdateQueue,
                    ex => { Console.WriteLine("An error occurred within the trade stream: " + ex.Message); });
        }

        private static object m_sync = new object();
        
        /// <summary>
        /// Applies one raft update to Rafts, which is kept in ascending Number order. Existing rows
        /// are moved or removed, and new rows are inserted at the sorted position.
        /// </summary>
        private void UpdateQueue(Raft r)
        {
            // m_sync is static, so updates from every instance are serialised.
            lock (m_sync)
            {
                try
                {
                    var prevRaft = Rafts.Where(x => x.QueueRaftId == r.Id).FirstOrDefault();
                    if (prevRaft != null)
                    {
                        if (r.UpdateStatus == RaftUpdateStatus.Add)
                        {
                            var prevIndex = Rafts.IndexOf(prevRaft);
                            // The target is one past the last other raft with a lower Number,
                            // counted without this raft, as Move takes it out first. For example,
                            // with Numbers [2,5,9] and 2 updated to 7, the target is index 1.
                            var nextRaft = Rafts.Where(x => x != prevRaft && x.Number < r.RaftNumber).LastOrDefault();
                            // If no raft has a lower Number, the target is the front.
                            var newIndex = 0;

                            if (nextRaft != null)
                            {
                                newIndex = Rafts.IndexOf(nextRaft) + 1;
                                if (newIndex > prevIndex) newIndex--;
                            }

                            // State is applied before the move, so Number is already updated when
                            // the row lands.
                            prevRaft.AcceptNewState(r);
                            if (newIndex != prevIndex)
                            {
                                Rafts.Move(prevIndex, newIndex);
                            }
                        }
                        else
                        {
                            // Any status other than Add removes the row after applying its
                            // final state.
                            prevRaft.AcceptNewState(r);
                            Rafts.Remove(prevRaft);
                        }
                    }
                    else
                    {
                        // An update that is not Add, for a raft not in the list, is ignored, so
                        // a Remove is never inserted.
                        if (r.UpdateStatus == RaftUpdateStatus.Add)
                        {
                            prevRaft = m_raftFactory.Create(r.RaftNumber);
                            prevRaft.AcceptNewState(r);
                            var nextRaft = Rafts.Where(x => x.Number < prevRaft.Number).OrderBy(x => x.Number)
                                .LastOrDefault();
                            var newIndex = 0;
                            if (nextRaft != null)
                            {
                                newIndex = Rafts.IndexOf(nextRaft) + 1;
                            }

                            Rafts.Insert(newIndex, prevRaft);
                        }
                    }
                }
                catch (Exception)
                {
                   // A failed update is reported with a toast that is not awaited, and the queue
                   // keeps its prior state for that raft.
                   _ = m_dialogService.ToastAsync("Problem z aktualizacją danych kolejki.", ToastDuration.Short, 12);
                }
            }
        }
    }
}
