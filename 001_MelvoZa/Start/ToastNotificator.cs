using System;
using System.Threading.Tasks;
using Plugin.Toasts;

namespace MelvoZa.Start
{
    /// <summary>Shows a toast as a line on the output; nobody taps it, so it times out.</summary>
    public class ToastNotificator : IToastNotificator
    {
        public Task<INotificationResult> Notify(INotificationOptions options)
        {
            Console.WriteLine($"toast: {options.Title} {options.Description}");
            return Task.FromResult<INotificationResult>(new Result());
        }

        class Result : INotificationResult
        {
            public NotificationAction Action => NotificationAction.Timeout;
        }
    }
}
