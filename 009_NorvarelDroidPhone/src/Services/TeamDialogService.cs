/*
 * Opens a team picker dialog on the current activity and returns the item that the dialog
 * completes the shared task with.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Norvarel.Core.Services;
using Norvarel.Droid.Phone.Controls.TeamDialog;

namespace Norvarel.Droid.Phone.Services
{
    public class TeamDialogService : ITeamDialogService
    {
        /// <summary>
        /// Task of the dialog that is currently open; the dialog holds the same instance and sets
        /// its result.
        /// </summary>
        private TaskCompletionSource<TeamDialogItemVM> tcs;

        public async Task<TeamDialogItemVM> ShowAsync(List<TeamDialogItemVM> items)
        {
            // While an earlier request is still pending, later calls return null at once, so only
            // one dialog is open at a time.
            if (tcs != null &&
                !tcs.Task.IsCompleted &&
                !tcs.Task.IsCanceled &&
                !tcs.Task.IsFaulted)
            {
                return null;
            }

            tcs = new TaskCompletionSource<TeamDialogItemVM>();

                // Waits 250 ms before opening the dialog.
                await Task.Delay(250);

                Platform.CurrentActivity.RunOnUiThread(() =>
                {
                    // The dialog is created on the UI thread and receives tcs, so this call
                    // finishes only when the dialog sets the task's result.
                    var teamDialog = new TeamDialog(Platform.CurrentActivity, Resource.Style.Theme_CustomDialog, items, tcs);
                    teamDialog.Show();
                });

                return await tcs.Task;
        }
    }
}
