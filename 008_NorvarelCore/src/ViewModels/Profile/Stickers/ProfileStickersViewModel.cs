/*
 * Builds one page view model per sticker pack from StickersPackData, in pack order. Initialize
 * restores the saved page. OnSelectionChanged, also reached through SelectionChangedCommand, marks
 * exactly one page as Selected and stores its index in AppSettings.WAStickersCurrentSet.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Stickers
{
    /// <summary>
    /// The sticker packs, a page each; the selected page is the pack that is added to WhatsApp.
    /// </summary>
    public class ProfileStickersViewModel : BaseViewModel
    {
        IMvxCommand _selectionChangedCommand;

        public List<ProfileStickersPageViewModel> Items { get; }

        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??= new MvxCommand<ProfileStickersPageViewModel>(OnSelectionChanged);

        public ProfileStickersViewModel()
        {
            Title = MenuResources.Stickers;
            // The pages are built once, in StickersPacks order. A page's position in Items is the
            // number that gets saved.
            Items = StickersPackData.StickersPacks.Select(pack => new ProfileStickersPageViewModel
            {
                Title = pack.Name,
                Items = new MvxObservableCollection<string>(pack.StickersData.Select(s => s.Name))
            }).ToList();
        }

        public override Task Initialize()
        {
            // A saved index out of range, including a negative one, makes ElementAtOrDefault
            // return null, so the first page is used. With no packs nothing is selected.
            OnSelectionChanged(Items.ElementAtOrDefault(AppSettings.WAStickersCurrentSet) ?? Items.FirstOrDefault());
            return base.Initialize();
        }

        void OnSelectionChanged(ProfileStickersPageViewModel page)
        {
            // A null page changes neither the selection nor the stored index.
            if (page == null)
                return;

            // Every page is re-marked, so the previously selected one is cleared.
            foreach (var item in Items)
                item.Selected = item == page;
            // Selecting the third page stores 2.
            AppSettings.WAStickersCurrentSet = Items.IndexOf(page);
        }
    }
}
