// Stand-in for ReactiveUI.Events.XamForms (not served here): Events() on the Xamarin.Forms types
// the app calls it on, each event as an IObservable of its EventArgs. The Events() extensions live
// in namespace Xamarin.Forms (found without an extra using); the event wrappers in ReactiveUI.Events.
using System;
using System.Reactive.Linq;
using ReactiveUI.Events;

namespace Xamarin.Forms
{
    public static class EventsMixin
    {
        public static ButtonEvents Events(this Button item) => new ButtonEvents(item);

        public static TapGestureRecognizerEvents Events(this TapGestureRecognizer item) => new TapGestureRecognizerEvents(item);
    }
}

namespace ReactiveUI.Events
{
    using Xamarin.Forms;

    public class ButtonEvents
    {
        readonly Button data;

        public ButtonEvents(Button data) => this.data = data;

        public IObservable<EventArgs> Clicked =>
            Observable.FromEvent<EventHandler, EventArgs>(
                h => (s, e) => h(e), h => data.Clicked += h, h => data.Clicked -= h);
    }

    public class TapGestureRecognizerEvents
    {
        readonly TapGestureRecognizer data;

        public TapGestureRecognizerEvents(TapGestureRecognizer data) => this.data = data;

        public IObservable<EventArgs> Tapped =>
            Observable.FromEvent<EventHandler, EventArgs>(
                h => (s, e) => h(e), h => data.Tapped += h, h => data.Tapped -= h);
    }
}
