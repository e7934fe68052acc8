/*
 * Loads the shared colour resources declared in the paired XAML into a mergeable dictionary.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Colors : ResourceDictionary
    {        
        public Colors()
        {
            InitializeComponent();


        }
    }
}
