/*
 * Binds ClubHeadsViewModel to the fragment_club_heads layout, and the base CommonFragment, given
 * the layout id, does all the work.
 */
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Club.Pages
{
    public class ClubHeadsFragment : Base.Fragments.CommonFragment<ClubHeadsViewModel>
    {
        public ClubHeadsFragment() : base(Resource.Layout.fragment_club_heads) { }
    }
}
