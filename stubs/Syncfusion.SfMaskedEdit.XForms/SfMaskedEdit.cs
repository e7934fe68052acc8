// Stand-in for Syncfusion.SfMaskedEdit.XForms (not served here): SfMaskedEdit as a plain Forms
// Entry whose Value follows its Text (and sets it). Mask is kept without behaviour.
using Xamarin.Forms;

namespace Syncfusion.XForms.MaskedEdit
{
    public class SfMaskedEdit : Entry
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(object), typeof(SfMaskedEdit), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfMaskedEdit)b).Text = n?.ToString());
        public static readonly BindableProperty MaskProperty =
            BindableProperty.Create(nameof(Mask), typeof(string), typeof(SfMaskedEdit), null);

        public SfMaskedEdit()
        {
            TextChanged += (s, e) => Value = e.NewTextValue;
        }

        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
    }
}
