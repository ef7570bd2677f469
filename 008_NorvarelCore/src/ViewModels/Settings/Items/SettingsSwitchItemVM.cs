/*
 * Holds one notification category's state for binding: its display name, its code, whether a
 * signed-in user is needed, and an on/off flag. User-driven changes to the flag call back to the
 * owner, while ResetEnabled reverts the flag without calling back.
 */
using System;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Settings.Items
{
    public class SettingsSwitchItemVM : MvxViewModel
    {
        public string Title { get; private set; }

        bool _enabled;
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // SetProperty returns true only when the value actually changes, so setting the
                // same value raises no callback.
                if (SetProperty(ref _enabled, value))
                    Switched?.Invoke(this);
            }
        }

        /// <summary>
        /// Flips the flag and raises PropertyChanged for Enabled, but skips Switched, so a reverted
        /// toggle does not start another server update.
        /// </summary>
        public void ResetEnabled()
        {
            SetProperty(ref _enabled, !_enabled, nameof(Enabled));
        }

        public string Category { get; private set; }

        public bool UserRequired { get; private set; }

        public Action<SettingsSwitchItemVM> Switched;

        internal SettingsSwitchItemVM(PushRubricItem model, Action<SettingsSwitchItemVM> switched)
        {
            Title = model.Name;
            // Switched is still null at this point, so setting the initial state from the model
            // never fires the callback.
            Enabled = model.Active != 0;
            Category = model.Code;
            UserRequired = model.NeedUserId != 0;
            Switched = switched;
        }
    }
}
