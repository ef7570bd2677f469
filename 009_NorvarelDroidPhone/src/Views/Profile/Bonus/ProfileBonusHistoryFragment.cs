/*
 * Shows the bonus history list. The screen title comes from the view model, and the list gets a
 * ProfileBonusAdapter built from the binding context alone.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Bonus;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Bonus
{
    public class ProfileBonusHistoryFragment : CommonFragment<ProfileBonusHistoryViewModel>
    {
        public ProfileBonusHistoryFragment()
            : base(Resource.Layout.fragment_profile_bonus_history)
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
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            var promoList = view.FindViewById<MvxRecyclerView>(Resource.Id.list);
            // Unlike the RefreshAdapter lists, this adapter receives only the binding context and
            // no view model.
            promoList.Adapter = new ProfileBonusAdapter(BindingContext);

            return view;
        }
    }
}
