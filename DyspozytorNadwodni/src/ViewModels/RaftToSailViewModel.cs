/*
 * Holds the state of one queued raft (number, queue ids, key, position and passenger counts) as
 * observable properties, so bound UI refreshes when values change. An instance is built with a
 * number and then filled and refreshed by AcceptNewState from a Raft snapshot. Number and
 * TimeStamp have private setters, and within this class they are set only by the constructors and
 * AcceptNewState. Most count setters take their notified name from the public name fields.
 * CompareTo offers a separate ordering by queue round and position.
 */
using System;
using Common;
using CommunityToolkit.Mvvm.ComponentModel;
using DyspozytorNadwodni.Factory;

namespace DyspozytorNadwodni.ViewModels
{   
    public partial class RaftToSailViewModel : ObservableObject, IComparable
    {
        #region parameter
        /// <summary>
        /// TimeStamp is the time of construction until AcceptNewState copies the raft's own
        /// timestamp.
        /// </summary>
        private DateTime _timeStamp;

        #region Properties
        
        /// <summary>
        /// Backs Number, the value HomeViewModel uses to keep its Rafts list sorted and to build
        /// the confirmation and toast texts.
        /// </summary>
        private int m_number;
		[ObservableProperty] private int _queueId;
		/// <summary>
		/// The generated QueueRaftId property is matched against an incoming Raft.Id to find an
		/// existing row. It is also the id sent when marking the raft as sailed.
		/// </summary>
		[ObservableProperty] private long _queueRaftId;
		[ObservableProperty] private string _key;
		/// <summary>
		/// These public fields supply the names passed to SetProperty for change notification.
		/// Reassigning one renames the notified property and breaks bindings to it.
		/// </summary>
		public string CountPropertyName = "Count";
		private int m_count;
		public string OrderPropertyName = "Order";
		private int m_order;
		public string QueueRoundPropertyName = "QueueRound";
		private int m_queueRound;
		public string KroscienkoNormalCountPropertyName = "KroscienkoNormalCount";
		private ushort m_kroscienkoNormalCount;
		public string KroscienkoDiscountCountPropertyName = "KroscienkoDiscountCount";
		private ushort m_kroscienkoDiscountCount;
		public string SzczawnicaNormalCountPropertyName = "SzczawnicaNormalCount";
		private ushort m_szczawnicaNormalCount;
		public string SzczawnicaDiscountCountPropertyName = "SzczawnicaDiscountCount";
		private ushort m_szczawnicaDiscountCount;
		/// <summary>
		/// The two zero-count fields have no name field, so their setters pass fixed string
		/// literals instead.
		/// </summary>
		private ushort m_szczawnicaZeroCount;
		private ushort m_kroscienkoZeroCount;
		public string OtherCountPropertyName = "OtherCount";
		private ushort m_otherCount;        

        /// <summary>
        /// Number is already 0 here, so SetProperty sees no change and raises no notification for
        /// it.
        /// </summary>
        public RaftToSailViewModel()
        {
            TimeStamp = DateTime.Now;
            Number = 0;
        }
        
        /// <summary>
        /// Only Number and TimeStamp are set here. Every other property keeps its default (0, null
        /// or the default status) until AcceptNewState runs.
        /// </summary>
        public RaftToSailViewModel(int number)
        {
            Number = number;
            TimeStamp = DateTime.Now;
        }

        public int Number
        {
            get => m_number;
            private set
            {
                SetProperty(ref m_number, value);
            }
        }

        /// <summary>
        /// UpdateStatus is a plain auto-property, so unlike the other properties, changing it
        /// raises no notification.
        /// </summary>
        public RaftUpdateStatus UpdateStatus { get; set; }
        
        public int Count
        {
            get => m_count;
            set
            {
                SetProperty(ref m_count, value, CountPropertyName);
            }
        }

        public int Order
        {
            get => m_order;
            set
            {
                SetProperty(ref m_order, value, OrderPropertyName);
            }
        }

        public int QueueRound
        {
            get => m_queueRound;
            set
            {
                SetProperty(ref m_queueRound, value, QueueRoundPropertyName);
            }
        }

        public ushort KroscienkoNormalCount
        {
            get => m_kroscienkoNormalCount;
            set
            {
                SetProperty(ref m_kroscienkoNormalCount, value, KroscienkoNormalCountPropertyName);
            }
        }

        public ushort KroscienkoDiscountCount
        {
            get => m_kroscienkoDiscountCount;
            set
            {
                SetProperty(ref m_kroscienkoDiscountCount, value, KroscienkoDiscountCountPropertyName);
            }
        }

        public ushort SzczawnicaNormalCount
        {
            get => m_szczawnicaNormalCount;
            set
            {
                SetProperty(ref m_szczawnicaNormalCount, value, SzczawnicaNormalCountPropertyName);
            }
        }

        public ushort SzczawnicaDiscountCount
        {
            get => m_szczawnicaDiscountCount;
            set
            {
                SetProperty(ref m_szczawnicaDiscountCount, value, SzczawnicaDiscountCountPropertyName);
            }
        }

        public ushort SzczawnicaZeroCount
        {
            get => m_szczawnicaZeroCount;
            set
            {
                // The literal matches the property name, so bindings to SzczawnicaZeroCount
                // receive the change.
                SetProperty(ref m_szczawnicaZeroCount, value, "SzczawnicaZeroCount");
            }
        }

        public ushort KroscienkoZeroCount
        {
            get => m_kroscienkoZeroCount;
            set
            {
                SetProperty(ref m_kroscienkoZeroCount, value, "KroscienkoZeroCount");
            }
        }

        public ushort OtherCount
        {
            get => m_otherCount;
            set
            {
                SetProperty(ref m_otherCount, value, OtherCountPropertyName);
            }
        }

        /// <summary>
        /// Copies every tracked field from a Raft snapshot, so each field raises a change
        /// notification only if its value differs.
        /// </summary>
        public void AcceptNewState(Raft raft)
        {
            UpdateStatus = raft.UpdateStatus;
            TimeStamp = raft.TimeStamp;
            // Within this class, this is the only place outside the constructors that changes
            // Number. HomeViewModel calls AcceptNewState before moving the row, so the new Number
            // is already set when the row lands.
            Number = raft.RaftNumber;
            Key = raft.Key;
            QueueId = raft.QueueId;
            QueueRaftId = raft.Id;
            Order = raft.Order;
            QueueRound = raft.QueueRound;
            Count = raft.Count;
            SzczawnicaNormalCount = raft.SzczawnicaNormalCount;
            SzczawnicaDiscountCount = raft.SzczawnicaDiscountCount;
            KroscienkoNormalCount = raft.KroscienkoNormalCount;
            KroscienkoDiscountCount = raft.KroscienkoDiscountCount;
            KroscienkoZeroCount = raft.KroscienkoZeroCount;
            // OtherCount is not copied here, so it keeps whatever value it had.
            SzczawnicaZeroCount = raft.SzczawnicaZeroCount;
        }
        #endregion
        #endregion

        /// <summary>
        /// The setter assigns and notifies without comparing values, so TimeStamp raises
        /// PropertyChanged on every assignment, even with an equal value.
        /// </summary>
        public DateTime TimeStamp
        {
            get => _timeStamp;
            private set
            {
                _timeStamp = value;
                OnPropertyChanged(nameof(TimeStamp));
            }
        }

        /// <summary>
        /// Orders rafts by QueueRound and then by Order. The list uses Number, so this ordering
        /// applies only when a caller uses CompareTo directly. It throws InvalidCastException for a
        /// different type.
        /// </summary>
        public int CompareTo(object o)
        {
            // A null argument passes this cast, but the next line then throws
            // NullReferenceException on other.QueueRound.
            var other = (RaftToSailViewModel)o;

            // For example, QueueRound 1 against 2 gives -1 whatever the Order values are. With
            // both rounds equal to 1, Order 3 against 5 also gives -1.
            var queueRoundComp = QueueRound.CompareTo(other.QueueRound);
            if (queueRoundComp == 0)
            {
                return Order.CompareTo(other.Order);
            }

            return queueRoundComp;
        }
    }
}
