/*
 * Tab item for a championship's playoff bracket. The constructor turns API stages into stage view
 * models, each of which wraps its series. GoToSeriesItemCommand opens the series detail screen for
 * a tapped series. ChampionshipCommand reports an analytics event, then publishes a GoToTabMessage
 * asking for the Championship tab's playoff view.
 */
using Norvarel.API.Models;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipPlayOffItemVM : TabItemVM
    {
        private IMvxCommand _goToSeriesItemCommand;
        private IMvxCommand _championshipCommand;
        private List<ChampionshipSeriesStageItemVM> _stages;

        public IMvxCommand GoToSeriesItemCommand
        {
            get
            {
                return _goToSeriesItemCommand ?? (_goToSeriesItemCommand =
                    new MvxAsyncCommand<ChampionshipSeriesItemVM>(OnGoToSeriesItemExecuted));
            }
        }

        public IMvxCommand ChampionshipCommand
        {
            get
            {
                return _championshipCommand ?? (_championshipCommand =
                    new MvxAsyncCommand(OnChampionshipExecute));
            }
        }

        public string ChampionshipId { get; set; }

        public List<ChampionshipSeriesStageItemVM> Stages
        {
            get => _stages;
            set => SetProperty(ref _stages, value);
        }

        public ChampionshipPlayOffItemVM(string title, string championshipId, IList<ChampionshipSeriesStage> stages)
        {
            Title = title;
            ChampionshipId = championshipId;
            // stages must be non-null, because Select throws on a null source. An empty list gives
            // no stages.
            Stages = stages.Select(s => new ChampionshipSeriesStageItemVM(s.Title, s.Series)).ToList();
        }

        private async Task OnGoToSeriesItemExecuted(ChampionshipSeriesItemVM item)
        {
            // The item's own id wins, and the series' ChampionshipId is only a fallback. With
            // neither set, the tap is ignored.
            var id = ChampionshipId ?? item.ChampionshipId;
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<ChampionshipPlayOffSeriesViewModel, ChampionshipBundle>(
                new ChampionshipBundle(item.HomeTeam, item.GuestsTeam, id));
        }

        private async Task OnChampionshipExecute()
        {
            var yandexMetricaService = Mvx.IoCProvider.Resolve<IYandexMetricaService>();
            // The event is reported before the tab switch and carries no parameters.
            yandexMetricaService.ReportEvent("main.playoff", null);

            await InvokeOnMainThreadAsync(() =>
            {
                var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
                // The parameters name the target sub-tab ("playoff") and pass ChampionshipId,
                // which may be null.
                messenger.Publish(new GoToTabMessage(this)
                { TabType = TabType.Championship, Parameters = new Dictionary<string, object> { { "tab", "playoff" }, { "id", ChampionshipId } } });
            });
        }
    }
}
