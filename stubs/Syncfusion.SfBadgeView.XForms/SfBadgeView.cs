// Stand-in for Syncfusion.SfBadgeView.XForms (not served here): SfBadgeView as a plain Grid
// that shows its Content with a Label of BadgeText over it. BadgeSettings is kept without behaviour.
using Xamarin.Forms;

namespace Syncfusion.XForms.BadgeView
{
    [ContentProperty(nameof(Content))]
    public class SfBadgeView : Grid
    {
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(SfBadgeView), null, propertyChanged: OnContentChanged);
        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(SfBadgeView), null);
        /// <summary>
        /// BadgeSettings is only stored; in the library it sets the badge's shape, colours and
        /// position, while here the badge is always a plain Label at the top right.
        /// </summary>
        public static readonly BindableProperty BadgeSettingsProperty =
            BindableProperty.Create(nameof(BadgeSettings), typeof(BadgeSetting), typeof(SfBadgeView), null);

        public SfBadgeView()
        {
            var badge = new Label { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start };
            badge.SetBinding(Label.TextProperty, new Binding(nameof(BadgeText), source: this));
            Children.Add(badge);
        }

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public string BadgeText { get => (string)GetValue(BadgeTextProperty); set => SetValue(BadgeTextProperty, value); }
        public BadgeSetting BadgeSettings { get => (BadgeSetting)GetValue(BadgeSettingsProperty); set => SetValue(BadgeSettingsProperty, value); }

        static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var badgeView = (SfBadgeView)bindable;
            if (oldValue is View oldContent)
                badgeView.Children.Remove(oldContent);
            if (newValue is View newContent)
                badgeView.Children.Insert(0, newContent);
        }
    }

    /// <summary>The badge's look; kept without behaviour.</summary>
    public class BadgeSetting { }
}
