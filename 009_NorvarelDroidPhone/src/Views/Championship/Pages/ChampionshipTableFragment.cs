/*
 * Shows the championship table. After the base class inflates the layout, it finds the recycler
 * view and gives it a header-capable MvvmCross adapter built on this fragment's binding context,
 * so the rows bind to ChampionshipTableViewModel.
 */
using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace Norvarel.Droid.Phone.Views.Championship.Pages
{
	public class ChampionshipTableFragment : CommonFragment<ChampionshipTableViewModel>
	{
		public ChampionshipTableFragment () : base (Resource.Layout.ChampionshipTableLayout)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.recycler_view);
			recyclerView.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.TableItemLayout, -1);

			return view;
		}
	}
}
