/*
 * One-way MvvmCross binding that copies a bool from the view model into a View's Selected state.
 */
using System;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

#nullable enable
namespace Norvarel.Droid.Phone.Bindings
{
    public class SelectedBinding : MvxAndroidTargetBinding
    {
        public SelectedBinding(View target) : base(target)
        {
        }

        public override Type TargetValueType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value)
        {
            if (target is not View control)
                return;

            // The value is unboxed directly as a bool.
            control.Selected = (bool)value;
        }
    }
}
