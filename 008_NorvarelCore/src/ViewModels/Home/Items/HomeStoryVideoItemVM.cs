/*
 * Holds a story video's URL taken from the model, plus a Progress value that raises a change
 * notification whenever it is set to a different value.
 */
using Norvarel.API.Models;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Home.Items
{
    public class HomeStoryVideoItemVM : MvxNotifyPropertyChanged
    {
        private float _progress;
        
        public string VideoUrl { get; private set; }

	    public float Progress
	    {
		    get => _progress;
		    set => SetProperty(ref _progress, value);
	    }


        internal HomeStoryVideoItemVM(StoryVideo model)
        {
            VideoUrl = model.VideoUrl;
        }
    }
}
