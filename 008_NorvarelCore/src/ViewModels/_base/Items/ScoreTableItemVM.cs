/*
 * Score table row with every column preformatted as text, built from a GenericScoreTableItem that
 * is kept in Model.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels._base.Items
{
    public class ScoreTableItemVM : MvxViewModel
    {
        internal GenericScoreTableItem Model
        {
            get; private set;
        }

        public string Position
        {
            get; set;
        }

        public string TeamName
        {
            get; set;
        }

        public string MatchesCount
        {
            get; set;
        }

        public string Points
        {
            get; set;
        }

        public string LogoUrl
        {
            get; set;
        }

        public bool HighlightedTeam
        {
            get; set;
        }

        ScoreTableItemVM() { }

        public ScoreTableItemVM(GenericScoreTableItem model)
        {
            Model = model;

            // Numbers are converted with ToString so the view binds strings only.
            Position = model.Position.ToString();
            TeamName = model.TeamName;
            MatchesCount = model.MatchesCount.ToString();
            Points = model.Points.ToString();

            LogoUrl = model.LogoUrl;
            HighlightedTeam = model.HighlightedTeam;
        }

        /// <summary>
        /// Shared placeholder row of dashes, with no Model, logo or highlight. Being a single
        /// instance used wherever it appears, it should not be modified.
        /// </summary>
        internal static readonly ScoreTableItemVM Empty = new ScoreTableItemVM
        {
            Position = "-",
            TeamName = "-----",
            MatchesCount = "--",
            Points = "--"
        };
    }
}
