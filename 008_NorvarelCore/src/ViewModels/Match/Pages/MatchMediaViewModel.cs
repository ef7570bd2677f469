/*
 * Loads the media page of a match once, gathering up to two items: one for photo albums and one
 * for videos, in that order. Each is added only when its request returns a non-empty list. Items
 * is replaced only when at least one item was gathered; otherwise the previous collection stays,
 * and DataValid is recomputed from it. _loadedContent stops repeat loads after a successful pass,
 * while an exception leaves it unset so the next call retries.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchMediaViewModel : BaseViewModel, IMatchPageViewModel
    {
        #region Fields

        private bool _loadedContent;
        private string _matchId;
        private bool _selected;

        private string _lineTitle;
        private MvxObservableCollection<MatchMediaItemVM> _items;

        private bool _dataValid;

        private IMatchService _matchService;

        #endregion Fields

        #region Properties

        public PageType Type
        {
            get { return PageType.Media; }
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

        public string LineTitle
        {
            get
            {
                return _lineTitle;
            }
            set
            {
                SetProperty(ref _lineTitle, value);
            }
        }

        public MvxObservableCollection<MatchMediaItemVM> Items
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

        public MatchMediaViewModel(IMatchService matchService, string matchId)
        {
            _matchService = matchService;
            _matchId = matchId;

            // Initial empty collection; it stays in place when neither request returns data, which
            // makes DataValid false after the first load.
            Items = new MvxObservableCollection<MatchMediaItemVM>();

            DataValid = true;
        }

        #endregion .ctor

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
                // Collected in a plain list and wrapped once, so a bound list sees a single
                // replacement.
                var items = new List<MatchMediaItemVM>();

                // Albums are requested before videos, and the video request is made only if the
                // album request did not throw.
                var photoalbums = await _matchService.GetPhotoAlbums(_matchId, OnUnbindCTS.Token);
                if (!photoalbums.IsNullOrEmpty())
                {
                    items.Add(new MatchMediaItemVM(photoalbums));
                }

                var videos = await _matchService.GetVideos(_matchId, OnUnbindCTS.Token);
                if (!videos.IsNullOrEmpty())
                {
                    items.Add(new MatchMediaItemVM(videos));
                }

                // E.g. albums present and videos empty give one item; both empty leave Items
                // untouched.
                if (items.Count > 0)
                {
                    Items = new MvxObservableCollection<MatchMediaItemVM>(items);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in the finally block, so Loading is cleared and DataValid is updated even
                // when a request throws.
                DataValid = Items.Any();

                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion IMatchViewModel
    }
}
