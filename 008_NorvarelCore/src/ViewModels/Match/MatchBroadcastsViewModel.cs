/*
 * Shows a closable list of match broadcasts. Prepare turns the navigation parameter into one item
 * view model per broadcast, and CloseCommand closes the screen. The constructor creates an empty
 * Items, so a null or empty parameter leaves the bound list empty rather than null.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match
{
    public class MatchBroadcastsViewModel : BaseViewModel<List<MatchBroadcast>>
    {
        #region variables

        IMvxCommand _closeCommand;

        MvxObservableCollection<MatchBroadcastItemVM> _items;

        #endregion

        #region properties

        /// <summary>
        /// Created on first access and reused after that, so the view always binds to the same
        /// command instance.
        /// </summary>
        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(OnCloseCommand));

        public MvxObservableCollection<MatchBroadcastItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #endregion

        #region ctor

        public MatchBroadcastsViewModel()
        {
            Title = MatchResources.Broadcasts;

            Items = new MvxObservableCollection<MatchBroadcastItemVM>();
        }

        MatchBroadcastItemVM SetupItem(MatchBroadcast broadcast)
        {
            return new MatchBroadcastItemVM(broadcast);
        }

        #endregion

        #region handlers

        Task OnCloseCommand()
        {
            return Close(this);
        }

        #endregion

        #region base

        public override void Prepare(List<MatchBroadcast> parameter)
        {
            // Returning here keeps the empty collection made in the constructor.
            if (parameter.IsNullOrEmpty())
                return;

            // A new collection is assigned through the property, so the view gets a single Items
            // change notification with every broadcast already in it.
            Items = new MvxObservableCollection<MatchBroadcastItemVM>(parameter.Select(SetupItem));
        }

        #endregion

    }
}
