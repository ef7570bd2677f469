/*
 * Plain adapter that reports each newly assigned items source through ItemsChanged.
 */
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Droid.Phone.Base;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Norvarel.Droid.Phone.Adapters
{
    public class NotifyingAdapter : CommonAdapter
    {
        public Action<IEnumerable> ItemsChanged { get; set; }

        public NotifyingAdapter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext)
        {
        }

        public override IEnumerable ItemsSource
        {
            get
            {
                return base.ItemsSource;
            }
            set
            {
                // Re-assigning the same collection neither reassigns nor notifies. Any different
                // value, including null, is stored and then passed to ItemsChanged.
                if (base.ItemsSource == value)
                    return;

                base.ItemsSource = value; 
                ItemsChanged?.Invoke(value);
            }
        }
    }
}
