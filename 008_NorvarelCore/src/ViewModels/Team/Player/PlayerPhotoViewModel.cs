/*
 * Loads a player's photos into a list once and opens a photo viewer at the tapped photo.
 * LoadContentIfNeeded fetches the photos, swaps them into Items on the main thread, and then sets
 * DataLoadingStatus from whether any items exist. OnItemSelected passes the viewer every photo URL
 * in list order, together with the tapped item's position.
 */
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Team.Player.Items;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
namespace Norvarel.Core.ViewModels.Team.Player
{
	public class PlayerPhotoViewModel : BaseViewModel, IPlayerPageViewModel
	{
		private		string									_playerId;
		private		bool									_loadedContent;

		public		IMvxCommand								_selectionChangedCommand;
		public		IMvxCommand SelectionChangedCommand		=> _selectionChangedCommand 	?? (_selectionChangedCommand 	= new MvxAsyncCommand<PlayerPhotoItemVM>(OnItemSelected));

		public		PageType								Type => PageType.Photo;

		private		bool									_selected;
		private		MvxObservableCollection<PlayerPhotoItemVM>	_items;
		private		bool									_dataValid;
		private		ITeamService							_teamService;

		public		bool									Selected	{ get => _selected;		set => SetProperty(ref _selected,	value); }
		public		MvxObservableCollection<PlayerPhotoItemVM> Items		{ get => _items;		set => SetProperty(ref _items,		value); }
		public		bool									DataValid	{ get => _dataValid;	set => SetProperty(ref _dataValid,  value); }

		public PlayerPhotoViewModel(ITeamService teamService,
									string playerId)
		{
			_teamService= teamService;
			_playerId	= playerId;

			Items		= new MvxObservableCollection<PlayerPhotoItemVM>();

			DataValid	= true;
		}
	
		#region Command-functions
		PlayerPhotoItemVM SetupItem(TeamPlayerPhoto teamPlayerPhoto)
		{
			return new PlayerPhotoItemVM(teamPlayerPhoto);
		}

		private async Task OnItemSelected(PlayerPhotoItemVM item)
		{
			// The URL list follows the order of Items, so the index points at the tapped photo.
			// For example, tapping the third of five photos sends 2 along with five URLs. An item
			// not in Items gives -1.
			var bundle			= new PhotoViewerBundle(Items.IndexOf(item), Items.Select(photo => photo.PhotoUrl).ToList());
			await				Navigate<PhotoViewerViewModel, PhotoViewerBundle>(bundle);
		}
		#endregion

		#region Content

		public async Task LoadContentIfNeeded()
		{
			if(_loadedContent) { return; }

            Loading = true;
			DataLoadingStatus = DataLoadingStatus.Loading;
			try
			{
				try
				{
					var teamPlayerPhotos	= await _teamService.GetPlayerPhotos(_playerId, OnUnbindCTS.Token);
					// A null or empty result leaves Items untouched.
					if(teamPlayerPhotos.IsNullOrEmpty() == false)
					{		
						var items			= teamPlayerPhotos.Select(SetupItem);
						   
                        await InvokeOnMainThreadAsync(() =>
						{
							// ReplaceWith refills the existing collection instead of assigning a
							// new one.
							Items.ReplaceWith(items);
							DataValid		= Items.Count > 0;
						});
					}
				}
				catch
				{
					throw;
				}
			}
			finally
			{
				// Also runs when the fetch throws. The status is set first, then the exception
				// continues to the caller.
				await InvokeOnMainThreadAsync(() =>
				{
					DataValid		= Items.Count > 0;
					DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.Failed;
				});
                Loading = false;
			}
            // Reached only when no exception occurred, so a failed load is tried again on the next
            // call.
            _loadedContent			= true;
		}
	    #endregion
	}
}
