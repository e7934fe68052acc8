// Stand-in for Syncfusion.SfBusyIndicator.XForms (not served here): SfBusyIndicator as a plain
// Forms view whose IsBusy says whether it shows activity; the look properties are kept without
// behaviour (there is no animation).
using Xamarin.Forms;

namespace Syncfusion.SfBusyIndicator.XForms
{
    /// <summary>
    /// IsBusy only stores a flag here; in the library it starts and stops the animation chosen by
    /// AnimationType, whose speed Duration sets.
    /// </summary>
    public class SfBusyIndicator : View
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(SfBusyIndicator), false);
        public static readonly BindableProperty DurationProperty =
            BindableProperty.Create(nameof(Duration), typeof(float), typeof(SfBusyIndicator), 1f);
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfBusyIndicator), Color.Default);
        public static readonly BindableProperty AnimationTypeProperty =
            BindableProperty.Create(nameof(AnimationType), typeof(AnimationTypes), typeof(SfBusyIndicator), AnimationTypes.ECG);
        public static readonly BindableProperty ViewBoxHeightProperty =
            BindableProperty.Create(nameof(ViewBoxHeight), typeof(int), typeof(SfBusyIndicator), 0);
        public static readonly BindableProperty ViewBoxWidthProperty =
            BindableProperty.Create(nameof(ViewBoxWidth), typeof(int), typeof(SfBusyIndicator), 0);
        public static readonly BindableProperty TextSizeProperty =
            BindableProperty.Create(nameof(TextSize), typeof(double), typeof(SfBusyIndicator), 0d);

        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public float Duration { get => (float)GetValue(DurationProperty); set => SetValue(DurationProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public AnimationTypes AnimationType { get => (AnimationTypes)GetValue(AnimationTypeProperty); set => SetValue(AnimationTypeProperty, value); }
        public int ViewBoxHeight { get => (int)GetValue(ViewBoxHeightProperty); set => SetValue(ViewBoxHeightProperty, value); }
        public int ViewBoxWidth { get => (int)GetValue(ViewBoxWidthProperty); set => SetValue(ViewBoxWidthProperty, value); }
        public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
    }

    public enum AnimationTypes { ECG, Gear }
}
