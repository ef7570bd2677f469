/*
 * Shows a player's statistics for one championship and one type within it, chosen through a
 * two-level picker. LoadContentIfNeeded fetches the championships, selects the first championship
 * and its first type, and loads statistics for that type's Id. Setting CurrentFilterType refills
 * FilterItems with either championship titles or the selected championship's type titles.
 * OnFilterSelectedExecute then maps the picked title to ChampionshipFilterValue or TypeFilterValue
 * and reloads. Only TypeFilterValue.Id is sent when statistics are fetched.
 */
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team.Player.Items;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace Norvarel.Core.ViewModels.Team.Player
{
	public class PlayerStatisticsViewModel : BaseViewModel, IPlayerPageViewModel
	{
		private		string								_playerId;
		private		bool								_loadedContent;

        /// <summary>
        /// Championship entries the filter values are taken from. Lookups find the selected
        /// championship again through IndexOf.
        /// </summary>
        private     IList<TeamPlayerChampionshipVM> _championshipFilterItems;
        private		IMvxCommand						_filterSelectedCommand;
		private		IMvxCommand						_filterCancelledCommand;
		public		IMvxCommand FilterSelectedCommand 
														=> _filterSelectedCommand 	?? (_filterSelectedCommand 	= new MvxAsyncCommand(OnFilterSelectedExecute));
		public		IMvxCommand FilterCancelledCommand
														=> _filterCancelledCommand 	?? (_filterCancelledCommand = new MvxCommand(OnFilterCancelledExecute));

		public		PageType Type => PageType.Statistics;

		private		bool								_selected;
		private		MvxObservableCollection<PlayerStatisticsGroupVM> _statisticsItems;
		private		MvxObservableCollection<string> 	_filterItems;
		private		string 								_selectedFilterItem;

		/// <summary>
		/// Decides which titles FilterItems holds: Championship gives championship titles, Type
		/// gives the selected championship's type titles, and None leaves the list as it is.
		/// </summary>
		private		FilterType							_currentFilterType;
		private TeamPlayerChampionshipVM				_championshipFilterValue;
		private		TeamPlayerChampionshipTypeVM		_typeFilterValue;

		private		bool								_dataValid;
		private		ITeamService						_teamService;

		public		bool								Selected				{ get => _selected;					set => SetProperty(ref _selected,					value); }
		public		MvxObservableCollection<PlayerStatisticsGroupVM> StatisticsItems			{ get => _statisticsItems;			set => SetProperty(ref _statisticsItems,			value); }
        public      MvxObservableCollection<string>     FilterItems             { get => _filterItems;              set => SetProperty(ref _filterItems,                value); }
		public		string 								SelectedFilterItem		{ get => _selectedFilterItem;		set => SetProperty(ref _selectedFilterItem,			value); }
		public		FilterType							CurrentFilterType		{ get => _currentFilterType;		set 
																						{
																							SetProperty(ref _currentFilterType,		    value);
																							// Called on every assignment, even when the value
																							// doesn't change.
																							ChangeFilterItems(); 
																						} 
																					}
		public		TeamPlayerChampionshipVM ChampionshipFilterValue	{ get => _championshipFilterValue;	private set => SetProperty(ref _championshipFilterValue, value); }
		public		TeamPlayerChampionshipTypeVM		TypeFilterValue			{ get => _typeFilterValue;			private set => SetProperty(ref _typeFilterValue,		value); }
		public		bool								DataValid				{ get => _dataValid;				set => SetProperty(ref _dataValid,					value); }

		public PlayerStatisticsViewModel(ITeamService teamService,
										 string playerId)
		{
            _teamService                       = teamService;
            _playerId                          = playerId;

            _championshipFilterItems           = new List<TeamPlayerChampionshipVM>();
            StatisticsItems                    = new MvxObservableCollection<PlayerStatisticsGroupVM>();
            FilterItems                        = new MvxObservableCollection<string>();
            
            // Going through the property runs ChangeFilterItems, which does nothing for None.
            CurrentFilterType                  = FilterType.None;
            ChampionshipFilterValue            = null;
            TypeFilterValue                    = null;
                                     
            DataValid                          = true;
		}
		#region Command-functions
		private async Task OnFilterSelectedExecute()
		{
			var isType							= false;
            // With nothing picked, neither filter value changes and nothing reloads.
            if(SelectedFilterItem.IsNullOrEmpty()) { return; }
			switch(CurrentFilterType)
			{
                case FilterType.None:
					break;
                case FilterType.Championship:
                    try
                    {
						// A lookup happens only when the title differs from the current
						// championship. If no title matches, First throws, the exception is
						// swallowed and the previous championship stays.
						if(SelectedFilterItem != ChampionshipFilterValue?.Title)
						{
							ChampionshipFilterValue	= _championshipFilterItems.First(s => s.Title == SelectedFilterItem);
						}
                    }
					catch(InvalidOperationException)
					{}
					// Falls through to the Type case with isType set, which selects the
					// championship's first type. For example, choosing a championship whose types
					// are T1 and T2 sets TypeFilterValue to T1.
					isType				= true;
					goto case FilterType.Type;
                case FilterType.Type:
                    try
                    {
                        var index       = _championshipFilterItems.IndexOf(ChampionshipFilterValue);
                        // If no championship is selected or it isn't in the list, the method
                        // leaves without reloading.
                        if(index < 0) { return; }
                        // First throws when no type matches or the championship has no types. That
                        // exception is swallowed, TypeFilterValue keeps its old value, and the
                        // reload below still runs.
                        TypeFilterValue                     = isType ? _championshipFilterItems[index].Types.First() : _championshipFilterItems[index].Types.First(s => s.Title == SelectedFilterItem);
                    }
                    catch(InvalidOperationException)
                    {}
			        break;
			}
		    // Also reached for None, which reloads with the current type.
		    await LoadContent();
		}
        #endregion

        #region Content

        /// <summary>
        /// Fetches the statistics for TypeFilterValue.Id. Any exception, including one from reading
        /// that Id, goes to the base handlers. A null or empty result keeps the previous
        /// StatisticsItems and DataValid.
        /// </summary>
        async Task LoadContent()
        {
            Loading                     = true;
            try
            {
                var data                            = await _teamService.GetPlayerStatistics(_playerId, TypeFilterValue.Id, OnUnbindCTS.Token);
                if(data.IsNullOrEmpty() == false)
                {
                    // Each element of data is a List<TeamPlayerStatistics>, which picks the
                    // SetupItem overload that builds one PlayerStatisticsGroupVM per list.
                    var items                       = data.Select(SetupItem);
                    InvokeOnMainThread(() =>
                    {
                        StatisticsItems                 = new MvxObservableCollection<PlayerStatisticsGroupVM>(items);
                        DataValid                       = StatisticsItems.Count > 0;
                    });
                }
            }
			catch(ConnectionException ex) { OnConnectionException(ex); }
			catch(Exception ex)           { OnException(ex); }
            finally
            {
                Loading                             = false;
            }
        }
		private void OnFilterCancelledExecute()
		{
			// Switching to None leaves FilterItems holding whatever it had.
			CurrentFilterType		= FilterType.None;
		}

        private void ChangeFilterItems()
        {
            switch(CurrentFilterType)
            {
                case FilterType.Championship:
                    FilterItems                         = new MvxObservableCollection<string>(_championshipFilterItems.Select(s => s.Title));
                    break;
                case FilterType.Type:
                    var index                           = _championshipFilterItems.IndexOf(ChampionshipFilterValue);
                    // With no championship selected, the previous titles stay in the picker.
                    if(index < 0) { return; }
                    FilterItems                         = new MvxObservableCollection<string>(_championshipFilterItems[index].Types.Select(s => s.Title));
                    break;
            }
        }
        TeamPlayerChampionshipVM SetupItem(TeamPlayerChampionship teamPlayerChampionship)
        {
            return new TeamPlayerChampionshipVM(teamPlayerChampionship);
        }
        PlayerStatisticsGroupVM SetupItem(List<TeamPlayerStatistics> teamPlayerStatistics)
        {
            return new PlayerStatisticsGroupVM(teamPlayerStatistics);
        }

        public async Task LoadContentIfNeeded()
		{
			if(_loadedContent) { return; }

			DataLoadingStatus = DataLoadingStatus.Loading;
			try
			{
				var championships	    = await _teamService.GetPlayerChampionships(_playerId, OnUnbindCTS.Token);
				// The finally block still runs on this return, and _loadedContent stays false, so
				// a later call fetches again.
				if(championships == null) { return; }
		     	_championshipFilterItems= new List<TeamPlayerChampionshipVM>(championships.Select(SetupItem));
			    
		    	if(_championshipFilterItems.Count > 0)
				{
					ChampionshipFilterValue = _championshipFilterItems[0];
					// FirstOrDefault gives null when the first championship has no types.
					TypeFilterValue			= _championshipFilterItems[0].Types.FirstOrDefault();
					await LoadContent();
					
				}
				else
				{
					// The finally block recomputes DataValid from StatisticsItems anyway, and
					// _loadedContent stays false.
					DataValid		= false;
					return;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
			    // Runs on every exit, including the early returns and exceptions, and sets Failed
			    // when there are no statistics groups.
			    InvokeOnMainThread(() =>
                {
                    DataValid			= StatisticsItems.Count > 0;
                    DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.Failed;
                });
			}

			// Reached only when at least one championship loaded and nothing threw.
			_loadedContent			= true;
		}
		#endregion
		public enum FilterType
		{
		    None,
            Championship,
            Type,
		}
	}
}
