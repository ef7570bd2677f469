/*
 * Marks the row holding the last non-null order info item, shifted past any header, by making it
 * 66 dp tall with its separator shown. markedRows keeps the earlier height and separator state of
 * each marked holder. When a recycled holder is later bound to another row, those values are put
 * back and the entry is removed.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.Target;
using Norvarel.Core.ViewModels.Profile.Items;
using Norvarel.Core.ViewModels.Profile.Purchases.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class ProfileOrderInfoAdapter : MvxRecyclerAdapterWithHeaderAndFooter
	{
		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceAndFindLastContact(value);
		}

		/// <summary>
		/// Starts at -2 because realPos is -1 for the header row. If there is no non-null item, no
		/// row matches, the header included.
		/// </summary>
		int lastContact = -2;

		readonly Dictionary<RecyclerView.ViewHolder, (int Height, ViewStates Separator)> markedRows = new Dictionary<RecyclerView.ViewHolder, (int Height, ViewStates Separator)>();

		public ProfileOrderInfoAdapter(IMvxBindingContext bindingContext)
			: base(bindingContext)
		{
		}

		public ProfileOrderInfoAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1)
			: base(bindingContext, headerLayout, footerLayout)
		{
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			base.OnBindViewHolder(holder, position);
			var realPos = position - (UseHeader ? 1 : 0);
			if (realPos == lastContact)
			{
				// Originals are saved only on the first marking, so binding an already marked
				// holder at the same row again does not record the 66 dp height as its original.
				if (!markedRows.ContainsKey(holder))
					markedRows[holder] = (holder.ItemView.LayoutParameters.Height, holder.ItemView.FindViewById(Resource.Id.separator).Visibility);
				holder.ItemView.LayoutParameters.Height = 66.DpToPx();
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
			}
			else if (markedRows.TryGetValue(holder, out var original))
			{
				holder.ItemView.LayoutParameters.Height = original.Height;
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = original.Separator;
				markedRows.Remove(holder);
			}
		}

		private void SetItemsSourceAndFindLastContact(IEnumerable value)
		{
			base.ItemsSource = value;
			if (value is null)
				return;
			var list = value as IEnumerable<ProfileOrderInfoItemVM>;
			lastContact = -2;
			int i = 0;
			foreach (var item in list)
			{
				if (item != null)
					lastContact = i;
				i++;
			}
		}
	}
}
