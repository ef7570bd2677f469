using System;
using System.Collections;
using Android.Content;
using Android.Support.V4.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.ViewModels;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    /// <summary>
    /// A fragment pager with a page for each view model of its items source; the page's fragment
    /// comes from FragmentCreator and its tab title from TitleForViewModel.
    /// </summary>
    public class BindablePagerAdapter : BindableSingleViewModelPagerAdapter
    {
        IEnumerable _itemsSource;

        public BindablePagerAdapter(Context context, IMvxBindingContext bindingContext, FragmentManager fm)
            : base(context, bindingContext, fm, 0)
        {
        }

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                NotifyDataSetChanged();
            }
        }

        public Func<IMvxViewModel, string> TitleForViewModel
        {
            set => GetTitleFunc = (position, vm) => value?.Invoke(vm);
        }

        public override int Count => _itemsSource?.Count() ?? 0;

        protected override object GetItemDataContext(int position) => GetRawItem(position);

        public object GetRawItem(int position) => _itemsSource?.ElementAt(position);

        public int GetItemVMPosition(object item) => _itemsSource?.GetPosition(item) ?? -1;
    }
}
