using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    /// <summary>
    /// The fantasy team of a prediction; the view shows its view model's title, and the layout and
    /// its bindings do the rest.
    /// </summary>
    public class PredictionTeamFragment : CommonFragment<PredictionTeamViewModel>
    {
        public PredictionTeamFragment() : base(Resource.Layout.fragment_prediction_team) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }
    }
}
