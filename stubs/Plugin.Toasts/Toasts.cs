// Stand-in for Plugin.Toasts (not served here): the notificator contract and the options the app
// fills in. The platform (the start program) implements IToastNotificator and registers it with
// Xamarin.Forms' DependencyService, where the app looks it up.
using System.Threading.Tasks;

namespace Plugin.Toasts
{
    public interface IToastNotificator
    {
        Task<INotificationResult> Notify(INotificationOptions options);
    }

    public interface INotificationOptions
    {
        string Title { get; }
        string Description { get; }
        bool IsClickable { get; }
        bool ClearFromHistory { get; }
    }

    public class NotificationOptions : INotificationOptions
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsClickable { get; set; }
        public bool ClearFromHistory { get; set; }
    }

    public interface INotificationResult
    {
        NotificationAction Action { get; }
    }

    public enum NotificationAction
    {
        Timeout,
        Clicked,
        Dismissed,
        Failed
    }
}
