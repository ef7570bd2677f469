/*
 * Finds the index of the last non-null profile item and makes the row showing it 66 dp tall with
 * its separator visible. Holders are recycled, so each holder it changes is recorded in markedRows
 * with its earlier height and separator state. Every bind first puts a recorded holder back before
 * deciding whether to mark it again.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.Target;
using Norvarel.Core.ViewModels.Profile.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class ProfileAdapter : MvxRecyclerAdapterWithHeaderAndFooter
	{
		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceAndFindLastContact(value);
		}

		int lastContact = -1;

		/// <summary>
		/// Rows currently shown as the last contact, with the height and separator state they had before.
		/// </summary>
		readonly Dictionary<RecyclerView.ViewHolder, (int Height, ViewStates Separator)> markedRows =
			new Dictionary<RecyclerView.ViewHolder, (int Height, ViewStates Separator)>();

		public ProfileAdapter(IMvxBindingContext bindingContext) : base(bindingContext)
		{

		}

		public ProfileAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1)
			: base(bindingContext, headerLayout, footerLayout)
		{
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			base.OnBindViewHolder(holder, position);
			var realPos = position - (UseHeader ? 1 : 0);
			// Restoring before re-marking means the saved values are the holder's own earlier
			// state and not the 66 dp already applied, even when the same holder is bound again at
			// the last position.
			if (markedRows.TryGetValue(holder, out var original))
			{
				markedRows.Remove(holder);
				holder.ItemView.LayoutParameters.Height = original.Height;
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = original.Separator;
			}
			if (realPos == lastContact)
			{
				markedRows[holder] = (holder.ItemView.LayoutParameters.Height,
					holder.ItemView.FindViewById(Resource.Id.separator).Visibility);
				holder.ItemView.LayoutParameters.Height = 66.DpToPx();
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
			}
		}

		private void SetItemsSourceAndFindLastContact(IEnumerable value)
		{
			base.ItemsSource = value;
			if (value is null)
				return;
			var list = value as List<ProfileItemVM>;
			lastContact = -1;
			// For items [a, b, null] this leaves lastContact at 1. A list with no non-null item
			// leaves it at -1.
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
