/*
 * Shows the contacts screen: after the base fragment inflates the layout, it titles itself from
 * the view model and gives the recycler view a ContactsAdapter whose footer template holds a logo
 * view bound to the view model's DeveloperCommand. The shared support action bar is shown on each
 * resume.
 */
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Core.ViewModels.Contacts;

namespace Norvarel.Droid.Phone.Views.Contacts
{
    public class ContactsFragment : CommonFragment<ContactsInfoViewModel>
    {
        private View logoView;

        public ContactsFragment() : base(Resource.Layout.FragmentContactsInfo)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            recyclerView.Adapter = new ContactsAdapter(BindingContext, -1, Resource.Layout.ContactsInfoFooterItemTemplate)
            {
                TuneFooterView = (viewHolder) => {
                    var footerview = viewHolder.ItemView;
                    logoView = footerview.FindViewById<View>(Resource.Id.logoImageView);
                    // The binding set is created on the view holder, so the click is bound through
                    // the holder's binding context rather than the fragment's.
                    var set = viewHolder.CreateBindingSet<IMvxBindingContextOwner, ContactsInfoViewModel>();
                    set.Bind(logoView).For("Click").To(vm => vm.DeveloperCommand);
                    set.Apply();
                }
            };

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }
    }
}
