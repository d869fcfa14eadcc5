/*
 * Exposes ReactiveUI's main-thread scheduler as Dispatcher and its task-pool scheduler as
 * TaskPool.
 */
using System.Reactive.Concurrency;
using ReactiveUI;


namespace DyspozytorNadwodni.Services;

public sealed class ConcurrencyService : IConcurrencyService
{
    public ConcurrencyService()
    {
    }

    public IScheduler Dispatcher => RxApp.MainThreadScheduler;
    public IScheduler TaskPool => RxApp.TaskpoolScheduler;
}
