// Stand-in for Syncfusion.SfComboBox.XForms (not served here): SfComboBox as a plain Forms
// Picker. DataSource gives its items, DisplayMemberPath the property shown for each, and
// SelectedItem/SelectedIndex (the Picker's) the choice; Text is the chosen item's display text.
// TextSize is kept without behaviour.
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public class SfComboBox : Picker
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox), null,
                propertyChanged: (b, o, n) => ((SfComboBox)b).ItemsSource = n as IList ?? (n as IEnumerable)?.Cast<object>().ToList());
        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfComboBox), null,
                propertyChanged: (b, o, n) => ((SfComboBox)b).ItemDisplayBinding = n == null ? null : new Binding((string)n));
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(SfComboBox), null);
        public static readonly BindableProperty TextSizeProperty =
            BindableProperty.Create(nameof(TextSize), typeof(int), typeof(SfComboBox), 0);

        public SfComboBox()
        {
            SelectedIndexChanged += (s, e) => Text = SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
        }

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public int TextSize { get => (int)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
    }
}
