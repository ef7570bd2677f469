/*
 * Provides a command that reports the "contacts.adresses" analytics event and then navigates to
 * the shop addresses screen.
 */
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Contacts.Items
{
    public class ContactsShopAddressesItemVM : BaseViewModel
    {
        #region Members
        IMvxCommand _shopAddressesCommand;
        #endregion

        #region Commands
        public IMvxCommand ShopAddressesCommand => _shopAddressesCommand ??
            (_shopAddressesCommand = new MvxAsyncCommand(OnShopAddressesExecute));

        private async Task OnShopAddressesExecute()
        {
            // The metrics service is resolved from the IoC container on each execution, and the
            // event is sent before navigation starts.
            Mvx.IoCProvider.Resolve<IYandexMetricaService>().ReportEvent("contacts.adresses", null);
            await Navigate<ContactsShopsViewModel>();
        }
        #endregion
    }
}
