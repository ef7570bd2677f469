/*
 * Single help question screen that inflates the question layout, titles itself from the view model
 * and shows the shared support action bar on resume.
 */
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Text.Method;
using Android.Widget;
using Norvarel.Core.ViewModels.Help;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Help
{
    public class HelpQuestionFragment : CommonFragment<HelpQuestionViewModel>
    {
        public HelpQuestionFragment() : base(Resource.Layout.FragmentHelpQuestion)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Title = ViewModel.Title;

            var view = base.OnCreateView(inflater, container, savedInstanceState);
            var helpQuestionContentTextView = view.FindViewById<TextView>(Resource.Id.helpQuestionContentTextView);
            // LinkMovementMethod makes links inside the question text respond to taps instead of
            // showing as plain styled text.
            helpQuestionContentTextView.MovementMethod = LinkMovementMethod.Instance;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }
    }
}
