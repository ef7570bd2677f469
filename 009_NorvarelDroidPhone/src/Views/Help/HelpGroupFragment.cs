/*
 * Help question group screen that takes its title from the view model, inflates the group layout
 * and shows the shared support action bar on each resume.
 */
using Android.Content;
using Android.Views;
using Android.OS;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Help;

namespace Norvarel.Droid.Phone.Views.Help
{
    public class HelpGroupFragment : CommonFragment<HelpQuestionGroupViewModel>
    {
        public HelpGroupFragment() : base(Resource.Layout.FragmentHelpGroup)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The title is read before base.OnCreateView runs, so the view model must already be
            // available here.
            Title = ViewModel.Title;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override  void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }
    }
}
