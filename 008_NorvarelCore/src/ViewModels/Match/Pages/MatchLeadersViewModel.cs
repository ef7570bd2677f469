/*
 * Loads the leaders page of a match once. LoadContentIfNeeded fetches the leaders from the match
 * service, wraps each one in a generic item view model, replaces Items with the result and then
 * sets DataValid from whether any item exists. The _loadedContent flag makes later calls return at
 * once. It is set only when the fetch succeeded, so a failed load is tried again on the next call.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchLeadersViewModel : BaseViewModel, IMatchPageViewModel
    {
        #region Fields

        private bool _loadedContent;
        private string _matchId;
        private bool _selected;

        private MvxObservableCollection<MatchGenericItemVM> _items;

        private bool _dataValid;

        private IMatchService _matchService;

        #endregion Fields

        #region Properties

        public PageType Type
        {
            get { return PageType.Leaders; }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public MvxObservableCollection<MatchGenericItemVM> Items
        {
            get
            {
                return _items;
            }
            set
            {
                SetProperty(ref _items, value);
            }
        }

        public bool DataValid
        {
            get
            {
                return _dataValid;
            }
            set
            {
                SetProperty(ref _dataValid, value);
            }
        }

        #endregion Properties

        #region .ctor

        public MatchLeadersViewModel(IMatchService matchService, string matchId)
        {
            _matchService = matchService;
            _matchId = matchId;

            Items = new MvxObservableCollection<MatchGenericItemVM>();

            // Starts true so the page is not shown as empty before its first load.
            DataValid = true;
        }

        #endregion .ctor

        #region Private

        /// <summary>
        /// Used as the Select projection, giving one item per leaders entry in input order.
        /// </summary>
        private MatchGenericItemVM SetupItem(MatchLeaders leaders)
        {
            return new MatchGenericItemVM(leaders);
        }

        #endregion Private

        #region IMatchViewModel

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
            {
                return;
            }

            Loading = true;

            try
            {
                var leaders = await _matchService.GetLeaders(_matchId, OnUnbindCTS.Token);
                // A null result makes Select throw and leaves Items as before; an empty result
                // replaces Items with an empty collection.
                Items = new MvxObservableCollection<MatchGenericItemVM>(leaders.Select(SetupItem));
            }
            catch
            {
                throw;
            }
            finally
            {
                // Evaluated even when the fetch throws, so DataValid reflects whichever collection
                // is left in place.
                DataValid = Items.Any();

                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion IMatchViewModel
    }
}
