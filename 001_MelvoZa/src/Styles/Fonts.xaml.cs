/*
 * Loads the per-platform font family names and text sizes from the paired XAML into a dictionary.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Fonts : ResourceDictionary
    {        
        public Fonts()
        {
            InitializeComponent();


        }
    }
}
