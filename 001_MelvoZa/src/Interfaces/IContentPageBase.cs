/*
 * Contract for pages that compute a square image size and show toast notifications.
 */
using Plugin.Toasts;

namespace MelvoZa.Interfaces
{
    public interface IContentPageBase
    {
        double GetSquaredImageSize(int x);
        void ShowToast(INotificationOptions options);
    }
}
