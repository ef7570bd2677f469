/*
 * Hosts the club screen as a set of tab pages, each an IClubPageViewModel. Initialize builds the
 * pages from the team's available-data flags and selects the first one. Each change of
 * SelectedPage moves the IsSelected flag to the new page and, on a background task, asks that page
 * to load its content once through LoadContentIfNeeded. Selections after the first one also send
 * an analytics event for the chosen page type.
 */
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.Resources.Club;
using System;
using System.Linq;

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubViewModel : BaseViewModel
    {
        #region Fields

        private IMvxCommand _selectionChangedCommand;
        private MvxObservableCollection<IClubPageViewModel> _pages;
        private IClubPageViewModel _selectedPage;

        #endregion

        #region Properties

        public IMvxCommand SelectionChangedCommand
            => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<IClubPageViewModel>(OnSelectionChangedExecute));

        public MvxObservableCollection<IClubPageViewModel> Pages
        {
            get { return _pages; }
            set { SetProperty(ref _pages, value); }
        }

        public IClubPageViewModel SelectedPage
        {
            get { return _selectedPage; }
            set 
            { 
                var prevSelectedPage = _selectedPage;
                if (SetProperty(ref _selectedPage, value))
                {
                    if (prevSelectedPage != null)
                    {
                        // Skipped for the first selection made by SetupPages, when there is no
                        // previous page, so only later changes are reported.
                        YandexMetricaReport(_selectedPage.Type);
                        prevSelectedPage.IsSelected = false;
                    }

                    _selectedPage.IsSelected = true;
                    // IndexOf gives -1 when the page is not in Pages, and LoadContent ignores
                    // indexes out of range.
                    var pageIndex = _pages.IndexOf(_selectedPage);
                    // Started without awaiting, so the setter returns at once and the page loads
                    // in the background.
                    Task.Run(async () =>
                    {
                        await LoadContent(pageIndex);
                    });
                }
            }
        }

        #endregion

        public ClubViewModel()
        {
            Title = ClubResources.Title;
        }

        #region Methods

        public override Task Initialize()
        {
            SetupPages();
            return base.Initialize();
        }

        private void SetupPages()
        {
            var teamData = AppSettings.TeamData;
            
            Pages = new MvxObservableCollection<IClubPageViewModel>();
            // Pages are added in a fixed order. For example, with only the history and heads flags
            // set, Pages holds two items and the heads page gets index 1.
            if (teamData.HasFlag(TeamAvailableData.ClubHistory))
                Pages.Add(new ClubHistoryViewModel());
            if (teamData.HasFlag(TeamAvailableData.ClubAchievements))
                Pages.Add(new ClubAchievementsViewModel());
            if (teamData.HasFlag(TeamAvailableData.ClubHeads))
                Pages.Add(new ClubHeadsViewModel());

            // At least one flag must be set, since First throws on an empty collection.
            SelectedPage = Pages.First();
        }

        private async Task LoadContent(int pageIndex)
        {
            if (pageIndex < 0 || pageIndex >= Pages.Count)
                return;
            
            Loading = true;
            try
            {
                // Errors from the page's loading are caught here, so the background task does not
                // fault, and Loading is reset either way.
                await Pages[pageIndex].LoadContentIfNeeded();
            }
            catch (ConnectionException cex) { OnConnectionException(cex); }
            catch (Exception ex) { OnException(ex); }
            Loading = false;
        }

        private void OnSelectionChangedExecute(IClubPageViewModel item)
            => SelectedPage = item;

        private void YandexMetricaReport(ClubPageType type)
        {
            switch (type)
            {
                case ClubPageType.History:
                    YandexMetrica.ReportEvent("club.history");
                    break;
                case ClubPageType.Achievements:
                    YandexMetrica.ReportEvent("club.achievement");
                    break;
                case ClubPageType.Heads:
                    YandexMetrica.ReportEvent("club.administration");
                    break;
            }
        }

        #endregion
    }
}
