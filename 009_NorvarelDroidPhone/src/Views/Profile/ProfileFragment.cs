/*
 * Builds the profile screen. After the base class produces the view from FProfile, the fragment
 * copies the view model's title and attaches a ProfileAdapter to the profile list, using the
 * fragment's binding context and ProfileItemListItem as the row layout. It also adds the
 * menu_profile options menu, whose sign-out item runs the view model's sign-out command.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.IoC;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Profile;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Adapters;

namespace Norvarel.Droid.Phone.Views.Profile
{
    public class ProfileFragment : CommonFragment<ProfileViewModel>
    {
        public ProfileFragment() : base(Resource.Layout.FProfile)
        {
            // Android only calls OnCreateOptionsMenu and OnOptionsItemSelected on a fragment that
            // sets this flag, so without it the sign-out entry would never be offered.
            this.HasOptionsMenu = true;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call comes first because the list is looked up inside the view it returns.
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            this.Title = ViewModel.Title;
			var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.profile_list);
            recyclerView.Adapter = new ProfileAdapter(this.BindingContext, Resource.Layout.ProfileItemListItem);
            return view;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.menu_profile, menu);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            // Only sign_out gets extra handling. Every item, sign_out included, still reaches the
            // base call, whose result decides whether the selection counts as consumed.
            if (id == Resource.Id.sign_out)
            {
                ViewModel.SignOutCommand.Execute();
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
