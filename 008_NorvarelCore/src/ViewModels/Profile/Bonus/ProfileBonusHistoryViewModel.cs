/*
 * Shows a list of bonus transactions received as the navigation parameter. Prepare stores the
 * sequence, and Initialize, which MvvmCross calls after Prepare, wraps each transaction in a
 * ProfileBonusItemVM and replaces Items with the result.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Bonus.Items;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Bonus
{
    public class ProfileBonusHistoryViewModel : BaseViewModel<IEnumerable<BonusTransaction>>
    {
        #region Properties
        MvxObservableCollection<ProfileBonusItemVM> _items;
        public MvxObservableCollection<ProfileBonusItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }
        /// <summary>
        /// Set by Prepare and read once by Initialize. It must be non-null by then, because Select
        /// on a null sequence throws.
        /// </summary>
        IEnumerable<BonusTransaction> transactions;
        #endregion

        #region Constructor
        public ProfileBonusHistoryViewModel()
        {
            Title = ProfileResources.OperationsHistory;
            // Starts as an empty collection, so Items is never null before Initialize swaps in the
            // filled one.
            Items = new();
        }
        #endregion

        #region Logic
        ProfileBonusItemVM SetupItem(BonusTransaction bonus) => new ProfileBonusItemVM(bonus);
        #endregion

        public override Task Initialize()
        {
            Items = new(transactions.Select(SetupItem));
            return base.Initialize();
        }

        public override void Prepare(IEnumerable<BonusTransaction> parameter) => transactions = parameter;
    }
}
