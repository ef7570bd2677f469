using Norvarel.Core.ViewModels.Shop;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Shop
{
    /// <summary>
    /// The shop tab: its web page, with the mobile sign-in when signed in.
    /// </summary>
    public class ShopFragment : WebPageFragment<ShopViewModel>
    {
        protected override string Url => ViewModel.Url;

        protected override void LoadFinished() => ViewModel.LoadFinishedCommand.Execute();
    }
}
