/*
 * Shows fragment_prediction_history bound to its view model and takes the screen title from that
 * view model.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    public class PredictionHistoryFragment : CommonFragment<PredictionHistoryViewModel>
    {
        public PredictionHistoryFragment()
            : base(Resource.Layout.fragment_prediction_history)
        {
        }

        /// <summary>
        /// Only calls the base; there is no extra setup.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Title is set before base.OnCreateView runs, whereas PredictionRulesFragment sets it
            // after.
            Title = ViewModel.Title;
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
