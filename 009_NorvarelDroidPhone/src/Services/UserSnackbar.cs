/*
 * Shows snackbar messages on the activity currently on top, which is resolved from the MvvmCross
 * IoC container on each call. CreateSnackbar builds and colours the bar on the UI thread and hands
 * it back through a TaskCompletionSource. Alert, Confirm and Error then add an action or a dismiss
 * callback and show the bar, again on the UI thread. When the top activity is not an
 * AppCompatActivity, Alert and Error do nothing and Confirm returns false.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Platforms.Android;
using Norvarel.Core.Services;
using Norvarel.Droid.Phone.Base.Interfaces;

namespace Norvarel.Droid.Phone.Services
{
    public class UserSnackbar : IUserSnackbar
    {
        protected Activity TopActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        Task<Snackbar> CreateSnackbar(AppCompatActivity activity, string msg, bool autoHide = false)
        {
            // The snackbar is made inside RunOnUiThread, so this task is the only way back to the
            // caller; it completes once the UI thread has run the block.
            var tcs = new TaskCompletionSource<Snackbar>();

            activity.RunOnUiThread(() =>
            {
                // Uses the view an ICommonActivity exposes as the anchor; other activities fall
                // back to the standard content view.
                var rootView = (activity as ICommonActivity)?.View ?? activity.Window.DecorView.RootView.FindViewById(Android.Resource.Id.Content);
                var snackBar = Snackbar.Make(rootView, msg, autoHide ? Snackbar.LengthShort : Snackbar.LengthLong);
                var view = snackBar.View as ViewGroup;

                var textColor = ContextCompat.GetColor(activity, Norvarel.Droid.Phone.Resource.Color.colorSnackbarText);
                var backgroundColor = ContextCompat.GetColor(activity, Norvarel.Droid.Phone.Resource.Color.colorSnackbarBack);
                view.SetBackgroundColor(new Color(backgroundColor));

                // Only direct children of the snackbar view are checked, so a TextView nested
                // deeper keeps its default colour.
                int count = view.ChildCount;

                for (int i = 0; i < count; i++)
                {
                    var child = view.GetChildAt(i);
                    if (child is TextView)
                    {
                        (child as TextView).SetTextColor(new Color(textColor));
                    }
                }

                snackBar.SetActionTextColor(textColor);

                tcs.TrySetResult(snackBar);
            });
            return tcs.Task;
        }


        public async Task Alert(string message)
        {
            var compat = TopActivity as AppCompatActivity;

            if (compat == null)
                return;

            var snackBar = await CreateSnackbar(compat, message);

            compat.RunOnUiThread(() =>
            {
                // The OK action only dismisses. Alert returns once showing is scheduled, not when
                // the bar closes.
                snackBar.SetAction(Core.Resources.Global.GlobalResources.Ok.ToUpperInvariant(), x =>
                {
                    snackBar.Dismiss();
                });
                snackBar.Show();
            });
        }

        public Task<bool> Confirm(string message, string button, bool autoHide = false)
        {
            var compat = TopActivity as AppCompatActivity;

            if (compat == null)
                return Task.FromResult(false);

            var tcs = new TaskCompletionSource<bool>();

            // Building and showing run on a worker task so Confirm returns the pending task at
            // once; its result comes from the user.
            Task.Run(async () =>
            {
                var snackBar = await CreateSnackbar(compat, message);

                compat.RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(button))
                    {
                        snackBar.SetAction(button.ToUpperInvariant(), x =>
                        {
                            // The result is set to true before Dismiss, so the dismiss callback's
                            // TrySetResult(false) finds the task finished and changes nothing; the
                            // first outcome wins.
                            tcs.TrySetResult(true);
                            snackBar.Dismiss();
                        });
                    }
                    // Any dismissal without a tap resolves the task to false.
                    snackBar.AddCallback(new DismissCallback(() => tcs.TrySetResult(false)));
                    snackBar.Show();
                });
            });
            return tcs.Task;
        }

        /// <summary>
        /// Adapts a plain Action to the snackbar dismiss callback; it runs on every dismissal,
        /// whatever the event code e.
        /// </summary>
        private class DismissCallback : Snackbar.Callback
        {
            readonly Action onDismissed;

            public DismissCallback(Action onDismissed)
            {
                this.onDismissed = onDismissed;
            }

            public override void OnDismissed(Snackbar transientBottomBar, int e)
            {
                onDismissed();
            }
        }

        public async Task Error(string message)
        {
            var compat = TopActivity as AppCompatActivity;

            if (compat == null)
                return;

            // Shows the message with no action button.
            var snackbar = await CreateSnackbar(compat, message);
            compat.RunOnUiThread(snackbar.Show);
        }
    }
}
