/*
 * Keeps a match score and two team strings, and when MoreCommand runs, navigates to
 * MatchMoreViewModel with a MatchMoreBundle built from those three values.
 */
using MvvmCross.Commands;
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoMoreItemVM : BaseViewModel
    {
        private readonly MatchScore _model;
        private readonly string _homeTeam;
        private readonly string _guestsTeam;
        private IMvxCommand _moreCommand;

        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public IMvxCommand MoreCommand => _moreCommand
            ?? (_moreCommand = new MvxAsyncCommand(this.OnMoreCommand));

        public MatchInfoMoreItemVM(MatchScore model, string homeTeam, string guestsTeam)
        {
            _model = model;
            _homeTeam = homeTeam;
            _guestsTeam = guestsTeam;
        }

        private Task OnMoreCommand() =>
            Navigate<MatchMoreViewModel, MatchMoreBundle>(new MatchMoreBundle(_model, _homeTeam, _guestsTeam));
    }
}
