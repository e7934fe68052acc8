/*
 * Reactive master-detail page base that MasterPage derives from.
 */
using ReactiveUI.XamForms;

namespace MelvoZa.Views
{
    public class MasterDetailPageBase<TViewModel> : ReactiveMasterDetailPage<TViewModel> where TViewModel : class
    {
    }
}
