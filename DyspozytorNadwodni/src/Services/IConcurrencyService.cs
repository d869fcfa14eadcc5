/*
 * Supplies two Rx schedulers, named Dispatcher and TaskPool, so callers can choose where
 * observable work runs.
 */
using System.Collections.Concurrent;
using System.Reactive.Concurrency;

namespace DyspozytorNadwodni.Services
{
    public interface IConcurrencyService
    {
        IScheduler Dispatcher
        {
            get;
        }

        IScheduler TaskPool
        {
            get;
        }
    }
}
