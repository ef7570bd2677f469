/*
 * Steps through the stories handed in by StoriesBundle, one story's videos at a time. Prepare
 * copies the stories and the start index. ShowStory rebuilds CurrentStory, Title, Items and
 * CurrentVideo for the story at _storyIndex. NextVideoCommand is the only thing that advances: it
 * moves within Items, then to the next story, and closes the screen after the last one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Home.Items;

namespace Norvarel.Core.ViewModels.Home.Pages
{
    /// <summary>
    /// Plays the stories from the selected one on, video by video. A story is marked seen once
    /// its last video has played; after the last story the screen closes.
    /// </summary>
    public class StoryViewModel : BaseViewModel<StoriesBundle>
    {
        List<HomeStoryItemVM> _stories = new List<HomeStoryItemVM>();
        int _storyIndex;
        HomeStoryItemVM _currentStory;
        MvxObservableCollection<HomeStoryVideoItemVM> _items;
        HomeStoryVideoItemVM _currentVideo;
        IMvxCommand _nextVideoCommand;

        public HomeStoryItemVM CurrentStory { get => _currentStory; set => SetProperty(ref _currentStory, value); }

        /// <summary>
        /// The videos of the current story, each with its own progress.
        /// </summary>
        public MvxObservableCollection<HomeStoryVideoItemVM> Items { get => _items; set => SetProperty(ref _items, value); }

        public HomeStoryVideoItemVM CurrentVideo { get => _currentVideo; set => SetProperty(ref _currentVideo, value); }

        public IMvxCommand NextVideoCommand => _nextVideoCommand ??= new MvxAsyncCommand(OnNextVideoExecute);

        public override void Prepare(StoriesBundle parameter)
        {
            _stories = parameter.Items?.ToList() ?? new List<HomeStoryItemVM>();
            _storyIndex = parameter.SelectedItemIndex;
            ShowStory();
        }

        void ShowStory()
        {
            // ElementAtOrDefault gives null for an index out of range. That leaves Title null,
            // Items empty and CurrentVideo null, and the next command then goes straight on to the
            // following index.
            CurrentStory = _stories.ElementAtOrDefault(_storyIndex);
            Title = CurrentStory?.Title;
            Items = new MvxObservableCollection<HomeStoryVideoItemVM>((CurrentStory?.Model.Videos ?? new List<StoryVideo>()).Select(v => new HomeStoryVideoItemVM(v)));
            CurrentVideo = Items.FirstOrDefault();
        }

        async Task OnNextVideoExecute()
        {
            // The video being left gets progress 1 before the move, so it shows as done.
            if (CurrentVideo != null)
                CurrentVideo.Progress = 1;

            // Example: with three videos and CurrentVideo at index 1, next is 2 and the third
            // video plays. At index 2, next is 3, equal to Count, so the story is finished. A null
            // CurrentVideo gives IndexOf -1 and next 0, but the null check sends it to the story
            // step as well.
            var next = Items.IndexOf(CurrentVideo) + 1;
            if (CurrentVideo != null && next < Items.Count)
            {
                CurrentVideo = Items[next];
                return;
            }

            if (CurrentStory != null)
                CurrentStory.Seen = true;

            _storyIndex++;
            if (_storyIndex < _stories.Count)
                ShowStory();
            else
                await Close(this);
        }
    }
}
