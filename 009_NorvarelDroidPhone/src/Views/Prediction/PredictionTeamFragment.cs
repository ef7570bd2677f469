using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    /// <summary>
    /// The fantasy team of a prediction; the layout and its bindings do all the work.
    /// </summary>
    public class PredictionTeamFragment : CommonFragment<PredictionTeamViewModel>
    {
        public PredictionTeamFragment() : base(Resource.Layout.fragment_prediction_team) { }
    }
}
