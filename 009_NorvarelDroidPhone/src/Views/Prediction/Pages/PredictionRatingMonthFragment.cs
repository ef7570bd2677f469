/*
 * Shows fragment_prediction_rating_month for MonthWinners pages of PredictionRatingFragment,
 * adding nothing to the base fragment.
 */
using Android.OS;
using Android.Runtime;
using Norvarel.Core.ViewModels.Prediction.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction.Pages
{
    public class PredictionRatingMonthFragment : CommonFragment<PredictionRatingMonthViewModel>
    {
        public PredictionRatingMonthFragment()
            : base(Resource.Layout.fragment_prediction_rating_month)
        {
        }
    }
}
