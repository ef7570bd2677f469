/*
 * Hosts the team screen's pages and switches between them. SetupPages builds the Players, Coaches
 * and Personal pages from the flags in AppSettings.TeamData and selects one. The SelectedPage
 * setter flips IsSelected, sends an analytics event and starts LoadContent for the new page in the
 * background; LoadContent awaits LoadTeams and then the page's own LoadContentIfNeeded. A language
 * change rebuilds the pages unless a load is running, and the filter command is forwarded to the
 * players page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.Core.Messages;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team
{
    public class TeamMainViewModel : TeamSelectionViewModel
    {
        #region Fields

        /// <summary>
        /// Kept so ViewDestroy can unsubscribe from language changes.
        /// </summary>
        private MvxSubscriptionToken _languageToken;

        private IMvxCommand? _selectionChangedCommand;
        private IMvxCommand? _filterClickedCommand;
        private MvxObservableCollection<ITeamPageViewModel> _pages;
        private ITeamPageViewModel _selectedPage;
        #endregion

        #region Commands

        public  IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??= new MvxCommand<ITeamPageViewModel>(OnSelectionChangedExecute);
        
        public  IMvxCommand FilterClickedCommand => _filterClickedCommand ??= new MvxAsyncCommand(OnFilterClickedExecute);
        #endregion
        #region Props
        /// <summary>
        /// Доступные страницы.
        /// </summary>
        public MvxObservableCollection<ITeamPageViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        public ITeamPageViewModel SelectedPage
        {
            get => _selectedPage;
            set
            {
                ITeamPageViewModel old = _selectedPage;
                // Everything below runs only when the value actually changes, so choosing the
                // current page again neither reloads nor reports.
                if (SetProperty(ref _selectedPage, value))
                {
                    // The analytics event and the reset of the old page are skipped for the first
                    // selection, when there was no previous page.
                    if (old != null)
                    {
                        YandexMetricaReport(_selectedPage.Type);
                        old.IsSelected = false;
                    }

                    _selectedPage.IsSelected = true;
                    
                    // The index is read before the background task starts, so the task loads the
                    // page selected at this moment.
                    int index = Pages.IndexOf(_selectedPage);
                    // Not awaited: the setter returns at once and the load continues on the thread
                    // pool.
                    Task.Run(async () =>
                    {
                        await LoadContent(index);
                    });
                }
            }
        }

        #endregion
        
        
        
        #region Constructor and base overloads
        public TeamMainViewModel()
        {
            Title = Resources.Team.TeamResources.MainTitle;

            _languageToken = Messenger.Subscribe<LanguageChangedMessage>(msg =>
            {
                // Language changes that arrive while loading are ignored, so pages are not swapped
                // mid-load.
                if (Loading)
                    return;

                // Creates new page instances, which read their titles from resources again and
                // start unloaded, so their content is fetched afresh.
                SetupPages();
            });
        }

        public override Task Initialize()
        {
            SetupPages();

            return base.Initialize();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Unsubscribes only when the view is finishing; otherwise the subscription stays in
            // place.
            if (viewFinishing && _languageToken != null)
            {
                Messenger.Unsubscribe<LanguageChangedMessage>(_languageToken);
                _languageToken = null;
            }
            
            base.ViewDestroy(viewFinishing);
        }
        #endregion
        
        private void SetupPages()
        {
            API.Models.TeamAvailableData teamData = AppSettings.TeamData;
            
            // Keeps the position rather than the instance, because the instances are replaced
            // below. Example: Personal at index 2 stays selected after a rebuild with all three
            // pages, but if only Players and Coaches remain, index 2 is out of range and the first
            // page is chosen.
            int index = -1;
            if (SelectedPage != null && !Pages.IsNullOrEmpty())
                index = Pages.IndexOf(SelectedPage);
            
            MvxObservableCollection<ITeamPageViewModel> pages = new ();

            // Each flag is tested on its own, so pages always appear in the order Players,
            // Coaches, Personal.
            if ((teamData & API.Models.TeamAvailableData.ShowPlayers) != 0)
                pages.Add(new TeamPlayersViewModel());

            if ((teamData & API.Models.TeamAvailableData.ShowCoaches) != 0)
                pages.Add(new TeamCoachesViewModel());

            if ((teamData & API.Models.TeamAvailableData.ShowSupport) != 0) 
                pages.Add(new TeamPersonalViewModel());

            Pages = pages;

            ITeamPageViewModel page;
            if (index >= 0 && index < Pages.Count)
            {
                page = Pages[index];
            }
            else
            {
                page = Pages.First();
            }

            // The new instance differs from the old one, so the setter reloads and reports even
            // when the same position is kept.
            SelectedPage = page;
        }

        private async Task LoadContent(int pageIndex)
        {
            // Skips an index that no longer fits, for example when Pages was rebuilt between the
            // selection and the start of this task.
            if (pageIndex < 0 || pageIndex >= Pages.Count)
                return;
            
            Loading = true;

            await LoadTeams();
            
            try 
            {
                // On later selections of the same page instance, LoadContentIfNeeded returns at
                // once.
                await Pages[pageIndex].LoadContentIfNeeded();
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            
            Loading = false;
        }

        #region Command Execute Methods

        private void OnSelectionChangedExecute(ITeamPageViewModel item)
        {
            SelectedPage = item;
        }
        
        private async Task OnFilterClickedExecute()
        {
            // Only the players page has a filter; on other pages the click does nothing.
            if (SelectedPage is TeamPlayersViewModel playersViewModel)
                await playersViewModel.FilterClickedCommand?.ExecuteAsync(null)!;
        } 
        #endregion

        /// <summary>
        /// Maps each page type to its analytics event name; a type not listed sends nothing.
        /// </summary>
        private void YandexMetricaReport(TeamPageType type)
        {
            switch (type)
            {
                case TeamPageType.Players:
                    YandexMetrica.ReportEvent("team.sostav");
                    break;
                case TeamPageType.Coaches:
                    YandexMetrica.ReportEvent("team.shtab");
                    break;
                case TeamPageType.Personal:
                    YandexMetrica.ReportEvent("team.personal");
                    break;
                
            }
        }
    }
}
