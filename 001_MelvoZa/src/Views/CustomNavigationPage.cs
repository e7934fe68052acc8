/*
 * Navigation page that MasterPage wraps each detail page in.
 */
using Xamarin.Forms;

namespace MelvoZa.Views
{
    public class CustomNavigationPage : NavigationPage
    {
        public CustomNavigationPage(Page root) : base(root)
        {
        }
    }
}
