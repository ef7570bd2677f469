/*
 * Builds one titled group of notification switches from a push-list model, with one switch view
 * model per rubric. An empty or missing rubric list gives an empty, non-null list. The same toggle
 * callback is handed to every switch, so the owner hears about changes to any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Settings.Items
{
    public class SettingsGroupItemVM : MvxViewModel
    {
        public string Title { get; private set; }

        public IList<SettingsSwitchItemVM> Items { get; private set; }

        internal SettingsGroupItemVM(PushListItem model, Action<SettingsSwitchItemVM> switched)
        {
            Title = model.Name;
            Items = model.Rubrics.IsNullOrEmpty() ? new List<SettingsSwitchItemVM>() : new List<SettingsSwitchItemVM>(
                    model.Rubrics.Select(rubric => SetupItem(rubric, switched)));
        }

        SettingsSwitchItemVM SetupItem(PushRubricItem model, Action<SettingsSwitchItemVM> switched)
        {
            return new SettingsSwitchItemVM(model, switched);
        }
    }
}
