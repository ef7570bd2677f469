/*
 * Lets callers adjust each cell after the base adapter binds it, through the TuneCell callback.
 */
using Android.Support.V7.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Droid.Phone.Base;
using System;

namespace Norvarel.Droid.Phone.Adapters
{
    public class TuneCellAdapter : CommonAdapter
    {
        public Action<RecyclerView.ViewHolder, int>  TuneCell { get; set; }

        public TuneCellAdapter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext)
        {
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The base binding runs first, so TuneCell sees a fully bound view and its changes are
            // not overwritten by the binding.
            base.OnBindViewHolder(holder, position);

            TuneCell?.Invoke(holder, position);
        }
    }
}
