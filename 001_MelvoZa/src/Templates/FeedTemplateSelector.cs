/*
 * Picks a feed row template: items with AllowDelete true get CustomerFeedTemplate and all others
 * get MidevexFeedTemplate. Every item must be a Feedback.
 */
using GarbeVex.Mobile.Managers.ClienteAppService;
using Xamarin.Forms;

namespace MelvoZa.Templates
{
    public class FeedTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CustomerFeedTemplate { get;  set; }
        public DataTemplate MidevexFeedTemplate { get;  set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var feedback = item as Feedback;
            return feedback.AllowDelete ? CustomerFeedTemplate : MidevexFeedTemplate;
        }
    }
}
