/*
 * Reactive content view base for templates; its helper returns triple its argument, so 40 gives
 * 120.
 */
using ReactiveUI.XamForms;
using Xamarin.Forms;

namespace MelvoZa.Templates
{
    public class ContentViewBase<TViewModel> : ReactiveContentView<TViewModel> where TViewModel : class
    {
        public ContentViewBase() 
        {
            
        }

        protected double GetSquaredImageSize(int x)
        {
            return x * 3;
        }

    }
}
