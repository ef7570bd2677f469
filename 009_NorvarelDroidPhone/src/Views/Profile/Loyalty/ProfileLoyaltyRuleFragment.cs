/*
 * Shows the loyalty rules text. The base builds the view from profile_loyalty_rule, then the rule
 * TextView gets clickable links and the title is taken from the view model.
 */
using Android.OS;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using Norvarel.Core.ViewModels.Profile.Loyalty;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Loyalty
{
    public class ProfileLoyaltyRuleFragment : CommonFragment<ProfileLoyaltyRuleViewModel>
    {
        public ProfileLoyaltyRuleFragment() : base(Droid.Resource.Layout.profile_loyalty_rule)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var textView = view.FindViewById<TextView>(Droid.Resource.Id.profile_loyalty_rule_text);
            // MatchOptions.All marks web addresses, email addresses, phone numbers and map
            // addresses as clickable links. Only the text in the view at this moment is scanned.
            Linkify.AddLinks(textView, MatchOptions.All);

            Title = ViewModel.Title;

            return view;
        }
    }
}
