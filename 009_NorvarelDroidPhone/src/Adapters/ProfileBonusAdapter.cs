/*
 * Records the position of the last item of each new source. On every bind, that row gets a visible
 * separator and a 10 dp bottom margin on its root view, while all other rows get a hidden
 * separator and no margin. Setting both cases on every bind resets recycled holders.
 */
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Profile.Tickets;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using static Android.Views.ViewGroup;
using Math = System.Math;

namespace Norvarel.Droid.Phone.Adapters
{
	public class ProfileBonusAdapter : CommonAdapter
	{
		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceAndFindLast(value);
		}

		int lastPosition = -1;

		public ProfileBonusAdapter(IMvxBindingContext bindingContext)
			: base((IMvxAndroidBindingContext)bindingContext)
		{
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			base.OnBindViewHolder(holder, position);

			if (position == lastPosition)
			{
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
				var _params = holder.ItemView.FindViewById(Resource.Id.root).LayoutParameters as MarginLayoutParams;
				_params.BottomMargin = 10.DpToPx();
			}
			else
			{
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Gone;
				var _params = holder.ItemView.FindViewById(Resource.Id.root).LayoutParameters as MarginLayoutParams;
				_params.BottomMargin = 0.DpToPx();
			}
		}

		private void SetItemsSourceAndFindLast(IEnumerable value)
		{
			base.ItemsSource = value;
			if (value is null)
			{
				return;
			}

			// Only sources that are IEnumerable<object> are counted. For 4 items lastPosition ends
			// at 3, and for an empty list it stays -1, which matches no bound row.
			if (value is IEnumerable<object> list)
			{
				lastPosition = -1;
				int position = 0;
				foreach (var item in list)
				{
					lastPosition = position;
					position++;
				}
			}
		}
	}
}
