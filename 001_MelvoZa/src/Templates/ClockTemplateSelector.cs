/*
 * Chooses the busy or available template for each manicurist row by the item's IsBusy flag, so
 * every item must be a ManicuristaItem.
 */
using MelvoZa.Models;
using Xamarin.Forms;

namespace MelvoZa.Templates
{
    public class ClockTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BusyTemplate { get; set; }
        public DataTemplate AvailableTemplate { get; set; }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var manicurista = item as ManicuristaItem;

            return manicurista.IsBusy ? BusyTemplate : AvailableTemplate;
        }
    }
}
