/*
 * Hosts the media section as tab pages chosen from the team's available-data flags, keeping one
 * page selected and loading its content on demand. Prepare stores the requested start tab, and
 * Initialize builds the pages and selects one. Each later selection, made directly or through
 * SelectionChangedCommand, marks the chosen page, may report an analytics event and starts that
 * page's LoadContentIfNeeded in the background. Unbind tears the pages down and clears Items.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;



namespace Norvarel.Core.ViewModels.Media
{
	public class MediaMainViewModel : BaseViewModel<bool>
	{
		/// <summary>
		/// Start tab requested through Prepare: 0 for false, 1 for true. Initialize clamps it to
		/// the last page.
		/// </summary>
		private int _startItem;

		private IMvxCommand _selectionChangedCommand;

		private MvxObservableCollection<IMediaPageViewModel> _items;

		private IMediaPageViewModel _selectedItem;

		public IMvxCommand SelectionChangedCommand {
			get {
				return _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<IMediaPageViewModel>(OnSelectionChangedExecute));
			}
		}
		public MvxObservableCollection<IMediaPageViewModel> Items {
			get => _items;
			set {
				_items = value;
				RaisePropertyChanged(() => Items);
			}
		}
		public IMediaPageViewModel SelectedItem {
			get => _selectedItem;
			set {
				// No analytics event for the initial selection made in Initialize, because
				// _selectedItem is still null then. Only Photo, NorvarelTV and Instagram produce
				// an event.
				if (_selectedItem != null)
				{
					YandexMetricaReport(value.Type);
				}

				_selectedItem = value;

				// Stays -1 when value is not one of Items, and LoadContent then returns without
				// loading.
				var selectedIndex = -1;
				for (var i = 0; i < Items.Count; i++)
				{
					if (Items[i] == value)
					{
						selectedIndex = i;
						Items[i].Selected = true;
					}
                    else
					{
						Items[i].Selected = false;
					}
				}
				// Fire-and-forget on the thread pool so the setter returns at once. Load errors
				// are caught inside LoadContent, and the page's LoadContentIfNeeded decides
				// whether anything is fetched.
				_ = Task.Run(async () => await LoadContent(selectedIndex));

				RaisePropertyChanged(() => SelectedItem);
			}
		}	
		public IMediaService MediaService { get; }

		public MediaMainViewModel(IMediaService mediaService)
		{
			Title = Core.Resources.Media.MediaResources.Media;

			this.MediaService = mediaService;
		}
	    private async Task LoadContent(int index)
		{
			if (index < 0 || index > Items.Count)
			{
				return;
			}

			// Loading is reset after the try even when one of the two catch blocks has taken the
			// exception.
			Loading = true;
			try
			{
				await Items[index].LoadContentIfNeeded();
			}
			catch (ConnectionException connectionEx)
			{
				OnConnectionException(connectionEx);
			}
			catch (Exception ex)
			{
				OnException(ex);
			}
			Loading = false;
		}
		private void OnSelectionChangedExecute(IMediaPageViewModel item)
		{
			SelectedItem = item;
		}
		public void Init()
		{

		}
		/// <summary>
		/// Pages are added in a fixed order (photo, TV, Instagram, broadcasts), so a tab's index
		/// depends on which flags are set. For example, with only Instagram and Broadcasts enabled,
		/// start index 1 selects Broadcasts.
		/// </summary>
		public override Task Initialize()
		{
			var teamData = AppSettings.TeamData;

			Items = new MvxObservableCollection<IMediaPageViewModel>();

			if ((teamData & TeamAvailableData.ContentPhotos) != 0)
			{
				Items.Add(new MediaPhotoViewModel(MediaService) { Title = Core.Resources.Media.MediaResources.Photo.ToUpper() });
			}
			if ((teamData & TeamAvailableData.YatubeVideos) != 0)
			{
				Items.Add(new MediaNorvarelTVViewModel(MediaService) { Title = Core.Resources.Media.MediaResources.NorvarelTV.ToUpper() });
			}
			if ((teamData & TeamAvailableData.ContentInstagram) != 0)
			{
				Items.Add(new MediaInstagramViewModel(MediaService) { Title = Core.Resources.Media.MediaResources.Instagram.ToUpper() });
			}
			if ((teamData & TeamAvailableData.Broadcasts) != 0)
			{
				Items.Add(new MediaBroadcastsViewModel(MediaService) { Title = Core.Resources.Media.MediaResources.Broadcasts.ToUpper() });
			}

			// With parameter true this selects index 1, or the last tab if only one is enabled. With
			// no enabled tab, Items is empty and nothing is selected.
			if (Items.Count > 0)
			{
				// Going through the setter marks the page Selected and starts its first background
				// load.
				SelectedItem = Items[Math.Min(_startItem, Items.Count - 1)];
			}
			return base.Initialize();
		}
		public override void Unbind()
		{
			base.Unbind();

			// Each page is unbound when it is a BaseViewModel and disposed if disposable, then the
			// collection is released, leaving Items null.
			if (Items?.Any() == true)
			{
				Items.ForEach(p =>
				{
					(p as BaseViewModel)?.Unbind();
					p.DisposeIfDisposable();
				});
				Items = null;
			}
		}
		private void YandexMetricaReport(PageType type)
		{
			switch (type)
			{
				case PageType.Photo: YandexMetrica.ReportEvent("media.fotos", null); break;
				case PageType.NorvarelTV: YandexMetrica.ReportEvent("media.videos", null); break;
				case PageType.Instagram: YandexMetrica.ReportEvent("media.instagram", null); break;
			}
		}
	    public override void Prepare(bool parameter)
	    {
		    _startItem = parameter ? 1 : 0;
	    }
	}

}
