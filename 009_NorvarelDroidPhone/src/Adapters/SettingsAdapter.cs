/*
 * Flattens settings groups into one list of switch items and records, by flat index, where each
 * titled group starts and where each group ends. These marks choose one of three extra view types,
 * so holders are recycled only among rows of the same kind and layout changes for one kind do not
 * leak into plain rows. Group starts show the group title when bound, and group ends get a 66 dp
 * footer and a visible separator when created.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.Settings.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class SettingsAdapter : MvxRecyclerAdapterWithHeaderAndFooter
	{
		private const int ItemWithHeaderViewType = -40;
		private const int ItemWithFooterViewType = -50;
		private const int ItemWithBothViewType = -60; // header & footer

		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceWithFlats(value);
		}

		HashSet<int> _lastItemsInGroup = new HashSet<int>();
		Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();

		public SettingsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1)
			: base(bindingContext, headerLayout, footerLayout)
		{
		}

		public override int GetItemViewType(int position)
		{
			// The header slot is removed so lookups use flat indexes. A row that both starts and
			// ends a group, such as a titled group with one item, gets the combined type.
			var pos = position - (UseHeader ? 1 : 0);

			var hasGroup = _firstItemsInGroups.ContainsKey(pos);
			var hasFooter = _lastItemsInGroup.Contains(pos);

			if (hasGroup && hasFooter)
			{
				return ItemWithBothViewType;
			}
			else if (hasGroup)
			{
				return ItemWithHeaderViewType;
			}
			else if (hasFooter)
			{
				return ItemWithFooterViewType;
			}

			return base.GetItemViewType(position);
		}

		public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			var itemsPos = position - (UseHeader ? 1 : 0);
			var hasGroup = _firstItemsInGroups.ContainsKey(itemsPos);
			if (hasGroup)
			{
				var groupName = _firstItemsInGroups[itemsPos];
				holder.ItemView.FindViewById(Resource.Id.groupLayout).Visibility = ViewStates.Visible;
				holder.ItemView.FindViewById<TextView>(Resource.Id.groupName).Text = groupName;
			}

			base.OnBindViewHolder(holder, position);
		}

		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			var vh = base.OnCreateViewHolder(parent, viewType);
			var hasFooter = viewType == ItemWithBothViewType;
			if (viewType == ItemWithFooterViewType || hasFooter)
			{
				vh.ItemView.FindViewById(Resource.Id.footer).LayoutParameters.Height = 66.DpToPx();
				vh.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
			}

			return vh;
		}

		private void SetItemsSourceWithFlats(IEnumerable value)
		{
			if (value == base.ItemsSource)
				return;
			if (value is null)
			{
				base.ItemsSource = null;
				return;
			}

			_lastItemsInGroup = new HashSet<int>();
			_firstItemsInGroups = new Dictionary<int, string>();

			var results = new List<SettingsSwitchItemVM>();
			var list = value as List<SettingsGroupItemVM>;
			foreach (var group in list)
			{
				var oldCount = results.Count;
				results.AddRange(group.Items);
				if (results.Count > 0)
				{
					// A start is recorded only for a group that added items and has a title, but
					// an end is recorded whenever the list is non-empty. Groups "A" with 2 items,
					// untitled with 1 and "C" with 1 give starts {0: A, 3: C} and ends {1, 2, 3}.
					if (oldCount < results.Count && !string.IsNullOrEmpty(group.Title))
						_firstItemsInGroups.Add(oldCount, group.Title);
					_lastItemsInGroup.Add(results.Count - 1);
				}
			}
			base.ItemsSource = results;
		}
	}
}
