/*
 * Shows fragment_prediction_rules bound to its view model and copies the view model's title to the
 * screen.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    public class PredictionRulesFragment : CommonFragment<PredictionRulesViewModel>
    {
        public PredictionRulesFragment()
            : base(Resource.Layout.fragment_prediction_rules)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // Title is set after base.OnCreateView here, whereas the history and predict screens
            // set it before.
            Title = ViewModel.Title;

            return view;
        }
    }
}
