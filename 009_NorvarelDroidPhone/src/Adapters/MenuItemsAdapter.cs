/*
 * Flattens a collection of menu groups into one list of menu items and records the index of each
 * group's last item. On a non-null source those indexes get their own view type, and holders
 * created for that type are made 66 dp tall with their separator shown, so each group ends with a
 * visible break.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Menu.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
	public class MenuItemsAdapter : MvxRecyclerAdapterWithHeaderAndFooter
	{
		private const int ItemWithFooterViewType = -50;

		public override IEnumerable ItemsSource
		{
			get => base.ItemsSource;
			set => SetItemsSourceWithFlats(value);
		}

		HashSet<int> _lastItemsInGroups = new HashSet<int>();

		public MenuItemsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1)
			: base(bindingContext, headerLayout, footerLayout)
		{
		}
		public MenuItemsAdapter(IMvxBindingContext bindingContext)
			: base((IMvxAndroidBindingContext)bindingContext)
		{ }

		/// <summary>
		/// The header slot is removed so positions match flat item indexes. For example, with a
		/// header and groups of 2 and 3, adapter positions 2 and 5 map to indexes 1 and 4 and
		/// return the footer type.
		/// </summary>
		public override int GetItemViewType(int position)
		{
			var pos = position - (UseHeader ? 1 : 0);
			var hasFooter = _lastItemsInGroups.Contains(pos);
			if (!hasFooter)
				return base.GetItemViewType(position);
			return ItemWithFooterViewType;
		}

		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			var vh = base.OnCreateViewHolder(parent, viewType);
			if (viewType == ItemWithFooterViewType)
			{
				vh.ItemView.LayoutParameters.Height = 66.DpToPx();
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

			// The set is replaced before base.ItemsSource is assigned, so view types requested for
			// the new source see only the new group ends. An empty group adds nothing new, because
			// its end index is already in the set.
			_lastItemsInGroups = new HashSet<int>();
			var results = new List<MenuItemVM>();
			var list = value as MvxObservableCollection<MenuGroupItemVM>;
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
