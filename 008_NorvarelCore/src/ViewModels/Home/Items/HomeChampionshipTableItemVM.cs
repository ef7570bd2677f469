/*
 * Wraps the rows of a championship table preview among the home items. ChampionshipCommand reports
 * an analytics event, then publishes a message on the main thread asking to switch to the
 * championship tab's table for this Id. Update refreshes the rows in place from a newer instance
 * of the same table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Home.Items
{
    public class HomeChampionshipTableItemVM : TabItemVM
    {
        private IMvxCommand _championshipCommand;

        public string Id { get; private set; }
        
        public MvxObservableCollection<ScoreTableItemVM> Items { get; private set; }
        
        public IMvxCommand ChampionshipCommand => _championshipCommand ??= new MvxAsyncCommand(OnChampionshipExecute);
        
        
        public HomeChampionshipTableItemVM(string id, IEnumerable<ScoreTableItemVM> items)
        {
            Id = id;
            Items = new MvxObservableCollection<ScoreTableItemVM>(items);
        }
        
        private async Task OnChampionshipExecute()
        {
            Mvx.IoCProvider.Resolve<IYandexMetricaService>().ReportEvent("main.championat");
			
            // Publishing happens inside the main-thread callback, and the returned task completes
            // after that callback has run.
            await InvokeOnMainThreadAsync(() =>
            {
                var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
                var message = new GoToTabMessage(this)
                {
                    TabType = TabType.Championship,
                    Parameters = new Dictionary<string, object>
                    {
                        ["tab"] = "table",
                        ["id"] = Id
                    }
                };
                messenger.Publish(message);
            });
        }

        public void Update(HomeChampionshipTableItemVM item)
        {
            // Titles act as the match key: an item with a different title is ignored and nothing
            // changes. Id is neither compared nor copied.
            if (Title != item.Title) return;

            // items is the same collection as Items, so ReplaceWith updates the bound collection
            // in place instead of assigning a new one.
            var items = Items;
            var newItems = item.Items;
            var itemsChanged = false;

            // Rows are compared by count and by team name, games and points in order, so changed
            // points replace the collection even when the order is the same.
            if (items.Count != newItems.Count)
            {
                itemsChanged = true;
            }
            else
            {
                // Example: old rows A(3 games, 9 pts) and B(3, 6) against new rows A(3, 9) and
                // B(3, 7) differ only in B's points, so the loop stops at index 1 and flags a
                // change.
                for (var i = 0; i < items.Count; i++)
                {
                    var newItem = newItems[i];
                    if (items[i].TeamName != newItem.TeamName
                        || items[i].MatchesCount != newItem.MatchesCount
                        || items[i].Points != newItem.Points)
                    {
                        itemsChanged = true;
                        break;
                    }
                }
            }
            
            if (itemsChanged)
            {
                // Replacing the whole list happens only when the size, order, games or points
                // differ, to avoid needless UI refreshes.
                items.ReplaceWith(newItems);
            }
        }
    }
}
