// Stand-in for ReactiveUI.XamForms' platform registrations (not named Registrations: ReactiveUI would
// try to create a class of that name itself), made once when this assembly is first used (its module
// initializer): the activation fetcher, and a main thread scheduler that runs its work through
// Device.BeginInvokeOnMainThread.
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using System.Threading;
using Splat;
using Xamarin.Forms;

namespace ReactiveUI.XamForms
{
    public static class PlatformRegistrations
    {
        static PlatformRegistrations()
        {
            RxApp.MainThreadScheduler = new SynchronizationContextScheduler(new FormsMainThread(), false);
            Locator.CurrentMutable.RegisterConstant(new ActivationForViewFetcher(), typeof(IActivationForViewFetcher));
        }

        [ModuleInitializer]
        internal static void EnsureRegistered()
        {
        }

        sealed class FormsMainThread : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Device.BeginInvokeOnMainThread(() => d(state));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
