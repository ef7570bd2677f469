/*
 * Horizontal MvvmCross recycler of tab items. Each constructor except the JNI one installs a
 * layout manager that smooth-scrolls a tab to the start edge, a click command, and a decoration
 * that pads the last tab. Clicking a tab finds its index, scrolls both this list and the linked
 * ContentView there, and moves the Selected flag to that tab. GetItemWidth measures a title in the
 * tab font and supplies the width the decoration needs.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using MvvmCross.DroidX.RecyclerView;
using Norvarel.Core;
using Norvarel.Core.ViewModels._base.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Controls.AlignmentTabsView
{
	[Register("Norvarel.Droid.Phone.Controls.AlignmentTabsView")]
	public class AlignmentTabsView : MvxRecyclerView
	{
		/// <summary>
		/// Optional linked view scrolled to the same index as a clicked tab; when it is null, that
		/// step is skipped.
		/// </summary>
		AlignmentContentView contentView;

		#region Properties

		public AlignmentContentView ContentView
		{
			get => contentView;
			set => contentView = value;
		}

		#endregion

		#region Constructors

		public AlignmentTabsView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public AlignmentTabsView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		public AlignmentTabsView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle, adapter)
		{
			Initialize();
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; it skips Initialize.
		/// </summary>
		protected AlignmentTabsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#endregion

		#region Methods

		void Initialize()
		{
			this.SetLayoutManager(new SnapLayoutManager(Context));
			ItemClick = new MvxCommand<ITabItemVM>(OnItemClickExecute);
			this.AddItemDecoration(new LastItemDecoration());
		}

		void OnItemClickExecute(ITabItemVM item)
		{
			// Matches by reference. Index is -1 when ItemsSource is null or not an ITabItemVM
			// sequence. Example: with tabs A, B, C, clicking C gives 2.
			var index = (ItemsSource as System.Collections.Generic.IEnumerable<ITabItemVM>)?.FindIndex(it => it == item) ?? -1;
			if (index < 0) return;
			this.SmoothScrollToPosition(index);
			foreach (var i in ItemsSource)
			{
				ContentView?.SmoothScrollToPosition(index);
				// Only the clicked item ends up with Selected true; every other selectable item is
				// set false.
				if (i is ISelectableItemVM si) si.Selected = i == item;
			}
		}

		public static int GetItemWidth(Context context, ITabItemVM item)
		{
			// Resources.GetFont needs API 26 (O), so older devices load the font through
			// ResourcesCompat.
			var typeFace = Build.VERSION.SdkInt >= BuildVersionCodes.O
				? context.Resources.GetFont(Resource.Font.rubik_medium)
				: AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.rubik_medium);
			// TextView.TextSize is in sp, so the title is measured at 24 sp in the same font as
			// the tabs.
			var tv = new TextView(context) { Typeface = typeFace, TextSize = 24, Text = item.Title };
			tv.Measure(GetInfoLineTextViewWidthSpec(), GetInfoLineTextViewHeightSpec());
			// Example: a title measuring 200 px on a 3x-density screen returns 200 + 48 = 248 px.
			return tv.MeasuredWidth + 16f.DpToPx();
		}

		/// <summary>
		/// The specs are cached across calls. These specs are never negative, so -1 marks "not
		/// computed yet".
		/// </summary>
		static int wSpec = -1;
		static int hSpec = -1;
		static int GetInfoLineTextViewWidthSpec()
		{
			if (wSpec >= 0) return wSpec;
			// An unspecified width lets the text measure at its natural width; the height is fixed
			// at 48 dp.
			wSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
			return wSpec;
		}

		static int GetInfoLineTextViewHeightSpec()
		{
			if (hSpec >= 0) return hSpec;
			hSpec = MeasureSpec.MakeMeasureSpec(48.DpToPx(), MeasureSpecMode.Exactly);
			return hSpec;
		}

		#endregion

		#region Class process

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Releases the linked content view when the view is disposed.
				ContentView = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Extends the last tab's right offset so even the last tab can be scrolled to the start
		/// edge.
		/// </summary>
		public class LastItemDecoration : ItemDecoration
		{
			#region Methods

			public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
			{
				base.GetItemOffsets(outRect, view, parent, state);

				var sourceItems = (parent as MvxRecyclerView)?.ItemsSource;
				if (sourceItems == null) return;

				var count = sourceItems.Count();
				if (count <= 0) return;

				var pos = parent.GetChildAdapterPosition(view);
				// NO_POSITION (-1) never equals count - 1 here, because count is at least 1.
				if (pos == count - 1)
				{
					// Example: a parent 1080 px wide, a last tab 300 px wide and 40 px of
					// horizontal padding add 740 px on the right.
					var width = parent.MeasuredWidth - GetItemWidth(parent.Context, sourceItems.ElementAt(pos) as ITabItemVM);
					width -= (parent.PaddingLeft + parent.PaddingRight);
					outRect.Right += width;
				}
			}

			#endregion
		}

		class SnapLayoutManager : LinearLayoutManager
		{
			#region Constructors

			public SnapLayoutManager(Context context) : base(context, Horizontal, false)
			{
			}

			#endregion

			#region Methods

			public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
			{
				// A new scroller is built for each request, targeting the given adapter position.
				var snapSmoothScroller = new SnapSmoothScroller(recyclerView.Context, this);
				snapSmoothScroller.TargetPosition = position;
				StartSmoothScroll(snapSmoothScroller);
			}
			#endregion

			#region Class process

			class SnapSmoothScroller : LinearSmoothScroller
			{
				readonly SnapLayoutManager layoutManager;

				public SnapSmoothScroller(Context context, SnapLayoutManager layoutManager) : base(context)
				{
					this.layoutManager = layoutManager;
				}

				protected SnapSmoothScroller(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				/// <summary>
				/// Aligns the target item's left edge with the list's start instead of scrolling
				/// only until it is visible.
				/// </summary>
				protected override int HorizontalSnapPreference => SnapToStart;

				public override PointF ComputeScrollVectorForPosition(int targetPosition)
				{
					// Delegates to the layout manager, which gives the direction toward the target
					// position.
					return layoutManager.ComputeScrollVectorForPosition(targetPosition);
				}
			}
			#endregion
		}

		#endregion
	}
}
