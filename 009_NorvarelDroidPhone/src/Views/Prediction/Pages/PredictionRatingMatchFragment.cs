/*
 * Shows fragment_prediction_rating_match for MatchResults pages of PredictionRatingFragment, with
 * nothing added to the base fragment.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Norvarel.Core.ViewModels.Prediction.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction.Pages
{
    public class PredictionRatingMatchFragment : CommonFragment<PredictionRatingMatchViewModel>
    {
        public PredictionRatingMatchFragment()
            : base(Resource.Layout.fragment_prediction_rating_match)
        {
        }
    }
}
