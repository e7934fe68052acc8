// Stand-in for Syncfusion.SfPopupLayout.XForms (not served here): SfPopupLayout as a plain Grid
// showing its Content with its PopupView over it while IsOpen. Show opens it, making the
// PopupView's content from its ContentTemplate the first time. StaysOpen and the header/footer
// settings are kept without behaviour.
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    [ContentProperty(nameof(Content))]
    public class SfPopupLayout : Grid
    {
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(SfPopupLayout), null, propertyChanged: OnContentChanged);
        public static readonly BindableProperty PopupViewProperty =
            BindableProperty.Create(nameof(PopupView), typeof(PopupView), typeof(SfPopupLayout), null, propertyChanged: OnPopupViewChanged);
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPopupLayout), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfPopupLayout)b).ShowPopupView());
        public static readonly BindableProperty StaysOpenProperty =
            BindableProperty.Create(nameof(StaysOpen), typeof(bool), typeof(SfPopupLayout), false);

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public PopupView PopupView { get => (PopupView)GetValue(PopupViewProperty); set => SetValue(PopupViewProperty, value); }
        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public bool StaysOpen { get => (bool)GetValue(StaysOpenProperty); set => SetValue(StaysOpenProperty, value); }

        /// <summary>Opens the popup; isFullScreen is kept without behaviour.</summary>
        public void Show(bool isFullScreen = false) => IsOpen = true;

        void ShowPopupView()
        {
            if (PopupView == null)
                return;
            if (IsOpen && PopupView.Content == null)
                PopupView.Content = PopupView.ContentTemplate?.CreateContent() as View;
            // Opening only makes the PopupView visible over the Content in the same Grid, with no
            // dimmed overlay, which Syncfusion's popup shows by default.
            PopupView.IsVisible = IsOpen;
        }

        static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (SfPopupLayout)bindable;
            if (oldValue is View oldContent)
                layout.Children.Remove(oldContent);
            if (newValue is View newContent)
                layout.Children.Insert(0, newContent);
        }

        static void OnPopupViewChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (SfPopupLayout)bindable;
            if (oldValue is PopupView oldPopup)
                layout.Children.Remove(oldPopup);
            if (newValue is PopupView newPopup)
                layout.Children.Add(newPopup);
            layout.ShowPopupView();
        }
    }

    public class PopupView : ContentView
    {
        /// <summary>
        /// HeaderTitle, ShowHeader and ShowFooter are plain properties in this stub, so they cannot
        /// take a XAML binding, unlike Syncfusion's PopupView, which declares them as bindable
        /// properties.
        /// </summary>
        public string HeaderTitle { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public DataTemplate ContentTemplate { get; set; }
    }
}
