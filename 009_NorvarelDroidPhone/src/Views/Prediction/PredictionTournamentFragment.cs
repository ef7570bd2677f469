/*
 * Shows the prediction tournament list with a header row, and makes the support action bar visible
 * again each time the screen resumes.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    public class PredictionTournamentFragment : CommonFragment<PredictionTournamentViewModel>
    {
        public PredictionTournamentFragment()
            : base(Resource.Layout.fragment_prediction_tournament)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            var list = view.FindViewById<MvxRecyclerView>(Resource.Id.list);
            // Uses item_prediction_tournament_header for the header and passes -1 in the footer
            // layout slot.
            list.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.item_prediction_tournament_header, -1);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Brings the bar back after screens such as PredictionRatingFragment have hidden it in
            // their own OnResume.
            ShowSupportActionBar();
        }
    }
}
