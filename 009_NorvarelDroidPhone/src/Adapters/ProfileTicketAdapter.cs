/*
 * Works out from the ticket detail items which rows end a section and how. On each bind it first
 * resets the row to the layout values its view type had when first bound, then marks section ends
 * with extra height and a visible separator. A summary end is 61 dp and also sets the separator
 * icon to 33 dp; other ends are 66 dp. The separators map is rebuilt for every non-null source.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class ProfileTicketAdapter : CommonAdapter
	{
		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceAndFindSeparators(value);
		}

		Dictionary<int, bool> separators = new Dictionary<int, bool>();

		/// <summary>
		/// Layout values of each view type as first bound, used to reset recycled rows.
		/// </summary>
		Dictionary<int, RowDefaults> rowDefaults = new Dictionary<int, RowDefaults>();

		private class RowDefaults
		{
			public int? ItemHeight;
			public ViewStates? SeparatorVisibility;
			public int? IconHeight;
		}

		public ProfileTicketAdapter(IMvxBindingContext bindingContext)
			: base((IMvxAndroidBindingContext)bindingContext)
		{
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			base.OnBindViewHolder(holder, position);
			// Resetting before marking stops a recycled holder from carrying a previous row's
			// height, separator or icon size into an unmarked row.
			RestoreRowDefaults(holder);
			if (separators.ContainsKey(position))
			{
				bool withSummary = separators[position];
				holder.ItemView.LayoutParameters.Height = withSummary ? 61.DpToPx() : 66.DpToPx();
				holder.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
				if (withSummary)
				{
					holder.ItemView.FindViewById(Resource.Id.separatorIcon).LayoutParameters.Height = 33.DpToPx();
				}
			}
		}

		private void RestoreRowDefaults(RecyclerView.ViewHolder holder)
		{
			var separator = holder.ItemView.FindViewById(Resource.Id.separator);
			var icon = holder.ItemView.FindViewById(Resource.Id.separatorIcon);
			if (!rowDefaults.TryGetValue(holder.ItemViewType, out var defaults))
			{
				// The first holder bound for a view type only records its values, taken after the
				// base bind and before any marking. Later holders of that type are reset to them.
				rowDefaults[holder.ItemViewType] = new RowDefaults
				{
					ItemHeight = holder.ItemView.LayoutParameters?.Height,
					SeparatorVisibility = separator?.Visibility,
					IconHeight = icon?.LayoutParameters?.Height
				};
				return;
			}
			if (defaults.ItemHeight.HasValue && holder.ItemView.LayoutParameters != null)
				holder.ItemView.LayoutParameters.Height = defaults.ItemHeight.Value;
			if (defaults.SeparatorVisibility.HasValue && separator != null)
				separator.Visibility = defaults.SeparatorVisibility.Value;
			if (defaults.IconHeight.HasValue && icon?.LayoutParameters != null)
				icon.LayoutParameters.Height = defaults.IconHeight.Value;
		}

		private void SetItemsSourceAndFindSeparators(IEnumerable value)
		{
			base.ItemsSource = value;
			if (value is null)
				return;

			separators = new Dictionary<int, bool>();
			var list = value as IEnumerable<IProfileTicketDetailItemVM>;
			int separatorPos = -1;
			bool objectIsStarted = false;
			int position = 0;
			// Before the first key-value item, only navigation items are marked, at their own
			// index. After it, a separator or summary item marks the row before it, and a
			// navigation or key-value item is marked only if a QR code item follows it or the list
			// ends. For [Nav, KV, KV, Separator, KV, Summary, Nav] the map becomes {0: false, 2:
			// false, 4: true, 6: false}.
			foreach (var item in list)
			{
				if (separatorPos >= 0 && item is ProfileTicketQRCodeItemVM)
					separators.Add(separatorPos, false);

				separatorPos = -1;
				if (!objectIsStarted && item is ProfileTicketNavigationItemVM)
					separators.Add(position, false);
				if(!objectIsStarted && item is ProfileTicketKeyValueItemVM)
					objectIsStarted = true;
				if (!objectIsStarted)
				{
					position++;
					continue;
				}

				if (item is ProfileTicketSeparatorItemVM)
					separators.Add(position - 1, false);
				else if (item is ProfileTicketSummaryItemVM)
					separators.Add(position - 1, true);
				else if (item is ProfileTicketNavigationItemVM || item is ProfileTicketKeyValueItemVM)
					separatorPos = position;

				position++;
			}
			if (separatorPos >= 0)
				separators.Add(separatorPos, false);
		}
	}
}
