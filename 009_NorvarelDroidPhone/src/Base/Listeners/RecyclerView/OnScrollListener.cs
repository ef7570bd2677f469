/*
 * Turns RecyclerView scroll callbacks into optional delegates. OnScrolled passes the dx/dy deltas
 * and OnScrollStateChanged passes the new state, each before the base call runs.
 */
using System;
using AndroidX.RecyclerView.Widget;

namespace Norvarel.Droid.Phone.Base.Listeners.RecyclerView
{
    public class OnScrollListener : AndroidX.RecyclerView.Widget.RecyclerView.OnScrollListener
    {
        readonly Action<int, int> scrollAction;
        readonly Action<int> stateAction;

        /// <summary>
        /// Either delegate may be null, and a missing one is skipped. With neither, the listener
        /// does only the base behaviour.
        /// </summary>
        public OnScrollListener(Action<int, int> scrollAction = null, Action<int> stateAction = null)
        {
            this.scrollAction = scrollAction;
            this.stateAction = stateAction;
        }

        public override void OnScrolled(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int dx, int dy)
        {
            scrollAction?.Invoke(dx, dy);
            base.OnScrolled(recyclerView, dx, dy);
        }

        public override void OnScrollStateChanged(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int newState)
        {
            stateAction?.Invoke(newState);
            base.OnScrollStateChanged(recyclerView, newState);
        }
    }
}
