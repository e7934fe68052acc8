// Stand-in for ReactiveUI.XamForms' activation fetcher: tells ReactiveUI's WhenActivated when a
// Xamarin.Forms page or view is active. A page is active from Appearing to Disappearing; a view is
// active while it has a parent (added to a layout or page) and inactive once removed from it.
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using Xamarin.Forms;

namespace ReactiveUI.XamForms
{
    public class ActivationForViewFetcher : IActivationForViewFetcher
    {
        public int GetAffinityForView(Type view) =>
            typeof(Page).IsAssignableFrom(view) || typeof(View).IsAssignableFrom(view) ? 10 : 0;

        public IObservable<bool> GetActivationForView(IActivatableView view)
        {
            if (view is Page page)
            {
                var appearing = Observable.FromEventPattern(h => page.Appearing += h, h => page.Appearing -= h).Select(_ => true);
                var disappearing = Observable.FromEventPattern(h => page.Disappearing += h, h => page.Disappearing -= h).Select(_ => false);
                return appearing.Merge(disappearing);
            }

            if (view is View element)
            {
                return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        h => element.PropertyChanged += h, h => element.PropertyChanged -= h)
                    .Where(e => e.EventArgs.PropertyName == nameof(Element.Parent))
                    .Select(_ => element.Parent != null)
                    .StartWith(element.Parent != null)
                    .DistinctUntilChanged();
            }

            return Observable.Never<bool>();
        }
    }
}
