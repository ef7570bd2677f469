/*
 * Represents one row of the season rating table. The model constructor copies the rank, counts and
 * points, maps the Progress value to a status, and then calls TogglePoints. TogglePoints fills the
 * status and the two bindable columns from either the prediction count and total points, or the
 * two separate point totals. The page that owns the rows calls TogglePoints again whenever the
 * user switches views.
 */
using System.Diagnostics.CodeAnalysis;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Prediction.Items
{
    [ExcludeFromCodeCoverage, Preserve(AllMembers = true)]
    public class PredictionRatingItemVM : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the status derived from Progress so that it can be restored when the view switches
        /// back from the point breakdown, which forces Unchanged.
        /// </summary>
        private PredictionRatingStatus actualStatus;
        private int _columnLeft;
        private int _columnRight;
        private PredictionRatingStatus _status;

        public int Rank { get; private set; }
        public string Place { get; private set; }
        public string Name { get; private set; }
        public int Predictions { get; private set; }
        public int Points { get; private set; }
        public int PointsP { get; private set; }
        public int PointsF { get; private set; }
        public bool CurrentUser { get; private set; }

        public int ColumnLeft
        {
            get => _columnLeft;
            set => SetProperty(ref _columnLeft, value);
        }

        public int ColumnRight
        {
            get => _columnRight;
            set => SetProperty(ref _columnRight, value);
        }

        public PredictionRatingStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        /// <summary>
        /// Placeholder row with place "-" and zero counts. Status and both columns keep their
        /// defaults because TogglePoints is not called here.
        /// </summary>
        public PredictionRatingItemVM()
        {
            Place = "-";
            Predictions = 0;
            Points = 0;
        }

        public PredictionRatingItemVM(PredictionRatingSeason model, bool toggledPoints)
        {
            Rank = model.Rank;
            Place = model.Rank.ToString();
            // For example, rank 3 with first name Ann and last name Lee gives "3. Ann Lee".
            Name = $"{model.Rank}. {model.FirstName} {model.LastName}";
            Predictions = model.GamesCount;
            Points = model.Points;
            PointsP = model.PointsP;
            PointsF = model.PointsF;

            // Any Progress value other than -1, 0 and 1 leaves actualStatus at its default value.
            switch (model.Progress)
            {
                case -1:
                    actualStatus = PredictionRatingStatus.WentDown;
                    break;
                case 0:
                    actualStatus = PredictionRatingStatus.Unchanged;
                    break;
                case 1:
                    actualStatus = PredictionRatingStatus.Rose;
                    break;
            }

            CurrentUser = model.CurrentUser != 0;

            TogglePoints(toggledPoints);
        }

        /// <summary>
        /// Example: with Predictions 12, Points 40, PointsP 25 and PointsF 15, false gives columns
        /// 12 and 40 with the real status. True gives columns 25 and 15 with Unchanged.
        /// </summary>
        public void TogglePoints(bool toggledPoints)
        {
            if (!toggledPoints)
            {
                this.Status = actualStatus;
                this.ColumnLeft = Predictions;
                this.ColumnRight = Points;
            }
            else
            {
                this.Status = PredictionRatingStatus.Unchanged;
                this.ColumnLeft = PointsP;
                this.ColumnRight = PointsF;
            }
        }
    }
}
