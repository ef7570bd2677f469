/*
 * Turns a mixed collection of team groups and other entries into one flat list, recording group
 * starts with their names, group ends and ad positions by flat index. Each kind gets its own view
 * type, checked in the order both, start, end, then ad, so group marks take precedence over the ad
 * mark. Ad rows are inflated from their own layout with a fresh binding context, group-end rows
 * get a 98 dp progress area and a visible separator, and group starts show the group name when
 * bound. Positions are used as given, with no header offset.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.Core.ViewModels.Team.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class TeamPlayersItemsAdapter : CommonAdapter
	{
		private const int ItemWithHeaderViewType = -40;
		private const int ItemWithFooterViewType = -50;
		private const int ItemWithBothViewType = -60; // header & footer
		private const int ItemWithAdViewType = -70;

		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceWithFlats(value);
		}

		HashSet<int> _lastItemsInGroup = new HashSet<int>();
		Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();
		HashSet<int> _ads = new HashSet<int>();

		public TeamPlayersItemsAdapter(IMvxBindingContext bindingContext)
			: base((IMvxAndroidBindingContext)bindingContext)
		{
		}

		public override int GetItemViewType(int position)
		{
			// For groups of 3 and 2 around an ad, positions 0 and 4 return the header type, 2 and
			// 5 the footer type and 3 the ad type. A group of one item would return the combined
			// type.
			var hasGroup = _firstItemsInGroups.ContainsKey(position);
			var hasFooter = _lastItemsInGroup.Contains(position);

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
			else if (_ads.Contains(position))
			{
				return ItemWithAdViewType;
			}

			return base.GetItemViewType(position);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			var hasGroup = _firstItemsInGroups.ContainsKey(position);
			// The group name is written before the base bind, on the groupLayout section made
			// visible here. Holders of the header types are reused only for group starts.
			if (hasGroup)
			{
				var groupName = _firstItemsInGroups[position];
				holder.ItemView.FindViewById(Resource.Id.groupLayout).Visibility = ViewStates.Visible;
				holder.ItemView.FindViewById<TextView>(Resource.Id.groupName).Text = groupName;
			}

			base.OnBindViewHolder(holder, position);
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			if (viewType == ItemWithAdViewType)
			{
				// Ad rows skip the base holder creation and inflate their own layout through a new
				// binding context built on the adapter's inflater holder.
				var itemBindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
				var view = itemBindingContext.BindingInflate(Resource.Layout.adfox_inside_recyclerview, parent, false);
				var holder = new MvxRecyclerViewHolder(view, itemBindingContext);
				return holder;
			}

			var vh = base.OnCreateViewHolder(parent, viewType);
			var hasFooter = viewType == ItemWithBothViewType;
			if (viewType == ItemWithFooterViewType || hasFooter)
			{
				vh.ItemView.FindViewById(Resource.Id.progressLayout).LayoutParameters.Height = 98.DpToPx();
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
			_ads = new HashSet<int>();

			var results = new List<IAdFoxViewModel>();
			var list = value as MvxObservableCollection<IAdFoxViewModel>;
			foreach (var other in list)
			{
				// Groups are spread into the list. Any other entry whose ItemType is Ad becomes
				// one ad row, and all other entries are dropped. A group of 3, then an ad,
				// then a group of 2 give headers at 0 and 4, footers at 2 and 5, and an ad at 3.
				if (other is TeamGroupItemVM group)
				{
					// An empty group adds no start. If earlier rows exist, it records the previous
					// row's index as an end again.
					var oldCount = results.Count;
					results.AddRange(group.Items);
					if (results.Count > 0)
					{
						if (oldCount < results.Count)
							_firstItemsInGroups.Add(oldCount, group.GroupName);
						_lastItemsInGroup.Add(results.Count - 1);
					}
				}
				else if(other.ItemType is Core.Models.AFItemType.Ad)
				{
					_ads.Add(results.Count);
					results.Add(other);
				}
			}
			base.ItemsSource = results;
		}
	}
}
