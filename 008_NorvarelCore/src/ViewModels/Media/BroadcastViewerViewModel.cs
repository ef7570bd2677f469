/*
 * Shows one broadcast and its clips as a list whose first entry always stands for the broadcast
 * itself, along with the video and preview URLs of the selected entry. Prepare builds that first
 * entry from the navigation parameter and marks it selected. Initialize then fetches the broadcast
 * and its clips in parallel: one fills in the first entry's details, the other appends clip
 * entries after it. Selecting an entry swaps both URLs and resets IsPlaying, which PlayCommand
 * sets back to true.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels.Media.Items;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team.Player;

namespace Norvarel.Core.ViewModels.Media
{
    public class BroadcastViewerViewModel : BaseViewModel<BroadcastPreview>
    {
        #region 프로퍼티
        /// <summary>
        /// Set from the parameter's Id in Prepare and passed to both service calls, so Prepare has
        /// to run before Initialize.
        /// </summary>
        private string _broadcastId;
        private IMvxCommand _playCommand;
        private IMvxCommand _selectionChangedCommand;
        private string _broadcastUrl;
        private string _broadcastPreviewUrl;
        private MvxObservableCollection<BroadcastClipItemVM> _items;
        /// <summary>
        /// Starts false; only PlayCommand sets it true, and every selection change sets it back to
        /// false.
        /// </summary>
        private bool _isPlaying;
        private IMediaService _mediaService;

        public IMvxCommand PlayCommand
        {
            get
            {
                return _playCommand ?? (_playCommand = new MvxCommand(() =>
                {
                    IsPlaying = true;
                }));
            }
        }

        public IMvxCommand SelectionChangedCommand
        {
            get
            {
                return _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<BroadcastClipItemVM>(OnSelectionChangedExecute));
            }
        }

        public string BroadcastUrl
        {
            get
            {
                return _broadcastUrl;
            }
            set
            {
                SetProperty(ref _broadcastUrl, value);
            }
        }

        public string BroadcastPreviewUrl
        {
            get
            {
                return _broadcastPreviewUrl;
            }
            set
            {
                SetProperty(ref _broadcastPreviewUrl, value);
            }
        }

        public MvxObservableCollection<BroadcastClipItemVM> Items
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

        public bool IsPlaying
        {
            get
            {
                return _isPlaying;
            }
            set
            {
                SetProperty(ref _isPlaying, value);
            }
        }
        #endregion

        #region 인스턴스 생성자
        public BroadcastViewerViewModel(IMediaService mediaService)
        {
            _mediaService = mediaService;

            Title = MediaResources.Video;
            // Created here so Prepare can add the broadcast entry before any loading starts.
            Items = new MvxObservableCollection<BroadcastClipItemVM>();
        }
        #endregion

        #region 메서드
        /// <summary>
        /// Marks only the given item as selected (compared by reference) and clears the flag on
        /// every other entry, then points the viewer at that item's video and preview; item must be
        /// non-null because its Model is read.
        /// </summary>
        private void OnSelectionChangedExecute(BroadcastClipItemVM item)
        {
            foreach(var video in Items)
            {
                video.IsSelected = video == item;
            }

            BroadcastUrl = item.Model.VideoUrl;
            BroadcastPreviewUrl = item.Model.PreviewPhotoUrl;
            // Stops playback, so the newly selected entry waits for PlayCommand.
            IsPlaying = false;
        }

        private async Task LoadContent()
        {
            Loading = true;

            // Each load sends its own exceptions to OnConnectionException or OnException instead
            // of letting them out, so both finish before Loading is cleared.
            await Task.WhenAll(LoadBroadcast(), LoadClips());

            Loading = false;
        }

        private async Task LoadBroadcast()
        {
            try
            {
                var broadcast = await _mediaService.GetBroadcast(_broadcastId, OnUnbindCTS.Token);

                // A null broadcast keeps the preview URL and title set by Prepare, and
                // BroadcastUrl stays unset until an entry is selected.
                if(!(broadcast is null))
                {
                    BroadcastUrl = broadcast.VideoUrl;
                    BroadcastPreviewUrl = broadcast.PreviewPhotoUrl;

                    // Updates the existing first entry instead of replacing it; LoadClips keeps
                    // that same instance through Take(1), so the change reaches the displayed
                    // entry whichever load finishes first.
                    InvokeOnMainThread(() =>
                    {
                        Items[0].Title = broadcast.Title;
                        Items[0].Model = new BroadcastClip()
                        {
                            Title = broadcast.Title,
                            PreviewPhotoUrl = broadcast.PreviewPhotoUrl,
                            VideoUrl = broadcast.VideoUrl
                        };
                    });
                }
            }
            catch(ConnectionException exception)
            {
                OnConnectionException(exception);
            }
            catch(Exception exception)
            {
                OnException(exception);
            }
        }

        private async Task LoadClips()
        {
            try
            {
                var broadcastClips = await _mediaService.GetBroadcastClips(_broadcastId, OnUnbindCTS.Token);

                // With no clips the list keeps only the broadcast entry.
                if(!broadcastClips.IsNullOrEmpty())
                {
                    // Select is lazy, so the clip view models are only created when the
                    // main-thread callback below enumerates them.
                    var items = broadcastClips.Select(clip =>
                    {
                        return SetupItem(clip);
                    });

                    // Replaces the whole collection, keeping the broadcast entry first and selected.
                    InvokeOnMainThread(() =>
                    {
                        Items = new MvxObservableCollection<BroadcastClipItemVM>(Items.Take(1).Concat(items));
                    });
                }
            }
            catch(ConnectionException exception)
            {
                OnConnectionException(exception);
            }
            catch(Exception exception)
            {
                OnException(exception);
            }
        }

        private BroadcastClipItemVM SetupItem(BroadcastClip clip)
        {
            var viewModel = new BroadcastClipItemVM(clip);

            return viewModel;
        }
        #endregion

        #region переопределенные методы
        public override Task Initialize()
        {
            return LoadContent();
        }

        /// <summary>
        /// The placeholder entry has a title and preview but no VideoUrl until LoadBroadcast
        /// replaces its Model.
        /// </summary>
        public override void Prepare(BroadcastPreview parameter)
        {
            _broadcastId = parameter.Id.ToString();
            BroadcastPreviewUrl = parameter.ImageUrl;

            Items.Add(new BroadcastClipItemVM(new BroadcastClip()
            {
                Title = parameter.Title,
                PreviewPhotoUrl = parameter.ImageUrl
            })
            {
                IsSelected = true
            });
        }
        #endregion
    }
}
