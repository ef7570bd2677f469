using Norvarel.Core.ViewModels.Tickets;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Tickets
{
    /// <summary>
    /// The tickets tab: its web page, with the mobile sign-in when signed in.
    /// </summary>
    public class TicketsFragment : WebPageFragment<TicketsViewModel>
    {
        protected override string Url => ViewModel.Url;

        protected override void LoadFinished() => ViewModel.LoadFinishedCommand.Execute();
    }
}
