/*
 * Holds a story's title and photo URL for display and keeps the original Story model.
 */
using Norvarel.API.Models;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Home.Items
{
    public class HomeStoryItemVM : MvxNotifyPropertyChanged
    {
        private Action _seenAction;
        
        private bool _seen;

        internal Story Model { get; }
        
        public string Title { get; private set; }
        
        public string PhotoUrl { get; private set; }

	    public bool Seen
	    {
		    get => _seen;
		    set
		    {
			    // The callback passed at construction runs only when Seen actually changes, so
			    // setting the same value twice triggers it once.
			    if (SetProperty(ref _seen, value))
			    {
				    _seenAction?.Invoke();
			    }
		    }
	    }


        internal HomeStoryItemVM(Story model, Action seenAction)
        {
            Model = model;
            
            Title = model.Title;
            PhotoUrl = model.PhotoUrl;

            _seenAction = seenAction;
        }
    }
}
