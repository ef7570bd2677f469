/*
 * Asks the view model to load more when an item within LoadMoreOffset of the end is requested, as
 * long as it can load more, is not already loading and its MoreCommand can execute. With 20 items,
 * requesting position 19 triggers it. The item is returned either way.
 */
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team;
using System;

namespace Norvarel.Droid.Phone.Adapters
{
	public class RefreshAdapter : Base.CommonAdapter
	{
		const int LoadMoreOffset = 1;

		private RefreshViewModel _vm;

		public RefreshAdapter(IMvxBindingContext bindingContext, RefreshViewModel vm)
			: base((IMvxAndroidBindingContext)bindingContext)
		{
			_vm = vm;
		}
		public override object GetItem(int viewPosition)
		{
			// загрузка при скроллинге
			if (viewPosition >= ItemsSource.Count() - LoadMoreOffset &&
				_vm.CanLoadMore &&
				!_vm.LoadingMore)
			{
				if (_vm.MoreCommand?.CanExecute() ?? false)
					_vm.MoreCommand?.Execute();
			}
			return base.GetItem(viewPosition);
		}
	}
}
