/*
 * Flattens statistics groups into one list of player statistic items and adds an optional header
 * row on top of the shared adapter base. While a header is in use, every position is shifted by
 * one: view types, binding and the positions reported for item changes all convert between adapter
 * positions and flat list indexes. The header uses its layout resource id as its view type, is
 * bound to the adapter's own data context and can stay visible on an empty list. Rows that end a
 * group get a separate view type and are made taller with their separator shown.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Team.Player.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace Norvarel.Droid.Phone.Adapters
{
	public class PlayerStatisticsAdapter : CommonAdapter
	{
		private const int ItemWithFooterViewType = -50;
		public bool ShowHeaderWhenEmpty { get; set; } = true;

		private int headerLayout;

		public bool UseHeader { get; set; } = false;

		public int HeaderLayout
		{
			get => headerLayout;
			// Negative values are ignored, so the default -1 leaves the header off. Any other
			// value also turns UseHeader on.
			set
			{
				if (value < 0)
					return;

				UseHeader = true;
				headerLayout = value;
			}
		}

		public Action<MvxRecyclerViewHolder> TuneHeaderView { get; set; }

		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceWithFlats(value);
		}

		public override int ItemCount
		{
			get
			{
				// The header slot is added whenever there are items, and on an empty list only if
				// ShowHeaderWhenEmpty is set. For example, with a header, 0 items and
				// ShowHeaderWhenEmpty false, the count is 0.
				int count = ItemsSource.Count();
				if (count > 0)
					count += UseHeader ? 1 : 0;
				else if(ShowHeaderWhenEmpty)
					count += UseHeader ? 1 : 0;

				return count;
			}
		}

		HashSet<int> _lastItemsInGroups = new HashSet<int>();

		public PlayerStatisticsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1)
			: base((IMvxAndroidBindingContext)bindingContext)
		{
			if (headerLayout > -1)
				HeaderLayout = headerLayout;
		}

		protected virtual bool IsHeaderPosition(int position)
		{
			return position == 0 && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0);
		}

		public override int GetItemViewType(int position)
		{
			if (UseHeader && IsHeaderPosition(position))
			{
				return HeaderLayout;
			}
			// Footer indexes are stored as flat list indexes, so the header offset is removed
			// first. With a header and groups of 3 and 1, positions 3 and 4 get the footer type.
			if(_lastItemsInGroups.Contains(position - (UseHeader ? 1 : 0)))
				return ItemWithFooterViewType;

			return base.GetItemViewType(position - (UseHeader ? 1 : 0));
		}

		public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			// Position 0 is the header when one is in use. It has no list item, so it is bound to
			// the adapter's own data context and returns before the base binding runs.
			if (position == 0 && UseHeader)
			{
				DebugTrace("OnBindViewHolder Header");
				((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;
				return;
			}
			base.OnBindViewHolder(holder, position - (UseHeader ? 1 : 0));
		}

		protected virtual RecyclerView.ViewHolder CreateHeaderViewHolder(ViewGroup parent, int viewType)
		{
			// https://mvvmcross.fandom.com/wiki/Android_ListView_and_RecyclerView
			var itemBindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
			// viewType here is the header layout id, because GetItemViewType returns HeaderLayout
			// for the header row.
			var view = itemBindingContext.BindingInflate(viewType, parent, false);
			var holder = new MvxRecyclerViewHolder(view, itemBindingContext);
			TuneHeaderView?.Invoke(holder);
			return holder;
		}

		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			if (UseHeader && viewType == headerLayout)
			{
				return CreateHeaderViewHolder(parent, viewType);
			}
			var vh = base.OnCreateViewHolder(parent, viewType);
			if (viewType == ItemWithFooterViewType)
			{
				vh.ItemView.LayoutParameters.Height = 66.DpToPx();
				vh.ItemView.FindViewById(Resource.Id.separator).Visibility = ViewStates.Visible;
			}
			return vh;
		}

		/// <summary>
		/// Both overloads add the header slot to the base position, so change notifications for the
		/// list reach the right rows.
		/// </summary>
		protected override int GetViewPosition(object item)
		{
			var basePosition = base.GetViewPosition(item);
			return basePosition + (UseHeader ? 1 : 0);
		}

		protected override int GetViewPosition(int itemsSourcePosition)
		{
			var basePosition = base.GetViewPosition(itemsSourcePosition);
			return basePosition + (UseHeader ? 1 : 0);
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

			_lastItemsInGroups = new HashSet<int>();
			var results = new List<PlayerStatisticsItemVM>();
			var list = value as MvxObservableCollection<PlayerStatisticsGroupVM>;
			foreach (var group in list)
			{
				results.AddRange(group.Items);
				if (results.Count > 0)
				{
					_lastItemsInGroups.Add(results.Count - 1);
				}
			}
			base.ItemsSource = results;
		}
	}
}
