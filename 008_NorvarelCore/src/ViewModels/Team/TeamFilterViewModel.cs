/*
 * Lets the user choose one championship and one role for the team list. Prepare may first restore
 * saved choices. Initialize then resets the option lists, and LoadContent fetches the available
 * filters, wraps them in item view models and picks the first option of each list only where
 * nothing was restored. Setting CurrentFilter fills FilterItems with the titles of that kind and
 * highlights the current value. FilterSelected maps the highlighted title back to its item, and
 * ViewDisappearing publishes both current values in a TeamFilterMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team
{
    public class TeamFilterViewModel : BaseViewModel<SavedFiltersBundle>
    {
        /// <summary>
        /// Which option list is on screen; None shows none and leaves FilterItems as it was.
        /// </summary>
        public enum FilterType
        {
            None,
            Championship,
            Role,
        }
        
        #region Fields
        
        private IList<TeamChampionshipFilterVM>? _championshipFilterItems;
        private IList<TeamRoleFilterVM>? _roleFilterItems;

        private ICommand _filterSelected;
        private ICommand _filterCancelled;
        /// <summary>
        /// Titles of the options for the current filter kind, rebuilt by ChangeFilterItems.
        /// </summary>
        private MvxObservableCollection<string> _filterItems;
        /// <summary>
        /// The title the user has highlighted; it only reaches ChampionshipFilterValue or
        /// RoleFilterValue when FilterSelected runs.
        /// </summary>
        private string _selectedFilterItem;

        private FilterType _currentFilter;
        
        private TeamChampionshipFilterVM _championshipFilterValue;
        private TeamRoleFilterVM? _roleFilterValue;

        private readonly ITeamService TeamService;
        #endregion

        #region Properties

        public ICommand FilterSelected => _filterSelected ??= new MvxCommand(OnFilterSelectedExecute);
        
        public ICommand FilterCancelled => _filterCancelled ??= new MvxCommand(OnFilterCancelledExecute);

        public MvxObservableCollection<string> FilterItems
        {
            get => _filterItems;
            set => SetProperty(ref _filterItems, value);
        }

        public string SelectedFilterItem
        {
            get => _selectedFilterItem;
            set => SetProperty(ref _selectedFilterItem, value);
        }

        public FilterType CurrentFilter
        {
            get => _currentFilter;
            set
            {
                // ChangeFilterItems runs on every assignment, even an unchanged one, so setting
                // Role again rebuilds the role titles and resets the highlight to the current
                // role.
                SetProperty(ref _currentFilter, value);

                ChangeFilterItems();
            }
        }

        public TeamChampionshipFilterVM ChampionshipFilterValue
        {
            get => _championshipFilterValue;
            private set => SetProperty(ref _championshipFilterValue, value);
        }

        public TeamRoleFilterVM RoleFilterValue
        {
            get => _roleFilterValue;
            private set => SetProperty(ref _roleFilterValue, value);
        } 
        #endregion

        #region Constructor

        public TeamFilterViewModel(ITeamService teamService)
        {
            TeamService = teamService; 
            Title = Resources.Team.TeamResources.FilterTitle;
        }
        #endregion

        #region Methods

        private void OnFilterSelectedExecute()
        {
            // A null or empty highlight does nothing.
            if (SelectedFilterItem.IsNullOrEmpty())
                return;

            switch (CurrentFilter)
            {
                case FilterType.Championship:
                    try
                    {
                        // Matches by title, so if two options share a title the first one wins.
                        // First throws InvalidOperationException when no title matches; the catch
                        // keeps the current value unchanged.
                        ChampionshipFilterValue = _championshipFilterItems.First(s => s.Title == SelectedFilterItem);
                    }
                    catch (InvalidOperationException e)
                    {
                        return;
                    }
                    break;
                case FilterType.Role:
                    try
                    {
                        RoleFilterValue = _roleFilterItems.First(s => s.Title == SelectedFilterItem);
                    }
                    catch (InvalidOperationException e)
                    {
                        return;
                    }
                    break;
                default:
                    // With FilterType.None there is no list to pick from, so nothing changes.
                    return;
            }
        }

        private void OnFilterCancelledExecute()
        {
            // Hides the list; FilterItems and the chosen values stay as they were.
            CurrentFilter = FilterType.None;
        }
        
        private async Task LoadContent()
        {
            Loading = true;

            try
            {
                TeamFilter? content = await TeamService.GetTeamFilter(OnUnbindCTS.Token);
                // A null response leaves both lists as Initialize set them and skips choosing
                // defaults.
                if (content == null)
                {
                    Loading = false;
                    return;
                }
                
                // Replaces the empty lists from Initialize with one item view model per received
                // championship and role, in the order received.
                _championshipFilterItems = new List<TeamChampionshipFilterVM>(content.Championships.Select(SetupItem));
                _roleFilterItems = new List<TeamRoleFilterVM>(content.Roles.Select(SetupItem));

                
            }
            catch (ConnectionException e)
            {
                // Errors are reported, and the default selection below then runs against whatever
                // lists exist; if the fetch itself threw, those are the empty lists from
                // Initialize, so no default is chosen.
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }

            // Defaults apply only where Prepare restored nothing. Example: with options A, B, C
            // and no saved championship, A becomes the value; with B saved, B is kept.
            if (_championshipFilterItems.Count > 0 && ChampionshipFilterValue == null)
                ChampionshipFilterValue = _championshipFilterItems[0];

            if (_roleFilterItems.Count > 0 && RoleFilterValue == null)
                RoleFilterValue = _roleFilterItems[0];

            Loading = false;
        }

        /// <summary>
        /// Two overloads, so each Select call picks the wrapper that matches its model type.
        /// </summary>
        private TeamChampionshipFilterVM SetupItem(ChampionshipFilter championshipFilterModel) => new(championshipFilterModel);
        private TeamRoleFilterVM SetupItem(RoleFilter roleFilterModel) => new(roleFilterModel);

        private void ChangeFilterItems()
        {
            switch (CurrentFilter)
            {
                case FilterType.Championship:
                    // The highlight is set to the current value's title before the list is
                    // replaced; a null value gives a null highlight.
                    SelectedFilterItem = ChampionshipFilterValue?.Title;
                    FilterItems = new MvxObservableCollection<string>(_championshipFilterItems.Select(s => s.Title));
                    break;
                case FilterType.Role:
                    SelectedFilterItem = RoleFilterValue?.Title;
                    FilterItems = new MvxObservableCollection<string>(_roleFilterItems.Select(s => s.Title));
                    break;
                case FilterType.None:
                    break;
            }
        }

        /// <summary>
        /// Resets the lists. MvvmCross calls Prepare before Initialize, so the filter values saved
        /// by Prepare are kept, and the first options are the defaults only where none was saved.
        /// </summary>
        public override Task Initialize()
        {
            // Empty lists are in place before loading, so the Count checks in LoadContent and the
            // lookups in FilterSelected never see null even when the fetch fails.
            _championshipFilterItems = new List<TeamChampionshipFilterVM>();
            _roleFilterItems = new List<TeamRoleFilterVM>();
            FilterItems = new MvxObservableCollection<string>();
            CurrentFilter = FilterType.None;
            
            return LoadContent();
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            // Published on every disappearance, whether or not FilterSelected ran, so listeners
            // always receive the current values.
            Messenger.Publish(new Messages.TeamFilterMessage(this)
            {
                ChampionshipFilter = ChampionshipFilterValue, 
                RoleFilter = RoleFilterValue
            });
        }

        public override void Prepare(SavedFiltersBundle parameter)
        {
            // A saved value is taken only when it has a non-empty title; otherwise LoadContent
            // picks the default.
            if (parameter.ChampFilter != null && !string.IsNullOrEmpty(parameter.ChampFilter.Title))
                ChampionshipFilterValue = parameter.ChampFilter;

            if (parameter.RoleFilter != null && !string.IsNullOrEmpty(parameter.RoleFilter.Title))
                RoleFilterValue = parameter.RoleFilter;
        }
        #endregion
    }

}
