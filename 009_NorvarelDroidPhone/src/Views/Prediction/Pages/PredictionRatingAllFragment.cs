/*
 * Inflates fragment_prediction_rating_all and gives its list a RefreshAdapter built from the
 * binding context and the view model. PredictionRatingFragment creates it for PredictTable pages
 * and for any page type it does not list.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Prediction.Pages;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction.Pages
{
    public class PredictionRatingAllFragment : CommonFragment<PredictionRatingAllViewModel>
    {
        public PredictionRatingAllFragment()
            : base(Resource.Layout.fragment_prediction_rating_all)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var predictionsList = view.FindViewById<MvxRecyclerView>(Resource.Id.list);
            predictionsList.Adapter = new RefreshAdapter(BindingContext, ViewModel);

            return view;
        }
    }
}
