/*
 * Wraps a best-player model as a selectable list item. It takes the player's name with each space
 * turned into a line break and keeps the sweater link. It exposes a command that opens that link
 * with the system launcher and reports any failure to crash tracking instead of letting it escape.
 * Setting Selected raises a change notice even when the value is unchanged.
 */
using Norvarel.API.Models;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.AppCenter.Crashes;
using Norvarel.Core.ViewModels._base.Items;
using Norvarel.Core.ViewModels.Team.Items;

namespace Norvarel.Core.ViewModels.Match.Items {
    public class MatchBestPlayerItemVM : TeamMemberItemVM, ISelectableItemVM {
        private bool _selected;

        public string Name { get; }
        public string Category { get; protected set; }
        public string CategoryData { get; protected set; }
        public BestPlayerCategoryType CategoryType { get; protected set; }
        public string SweaterUrl { get; protected set; }
        public IMvxCommand SweaterCommand { get; protected set; }

        public bool Selected {
            get => _selected;
            set {
                _selected = value;
                RaisePropertyChanged(nameof(Selected));
            }
        }

        internal MatchBestPlayerItemVM(BestPlayer model) : base(model) {
            // Name is read through a cast to TeamPlayer, and a null name leaves Name null.
            Name = ((TeamPlayer)model).Name?.Replace(' ', '\n');

            SweaterCommand = new MvxAsyncCommand(OnSweaterExecute);
            SweaterUrl = model.SweaterUrl;
        }

        protected virtual async Task OnSweaterExecute() {
            try {
                await Launcher.OpenAsync(SweaterUrl);
            } catch (Exception e) {
                Crashes.TrackError(e, new Dictionary<string, string> {
                    { "SweaterUrl", SweaterUrl }
                });
            }
        }
    }
}
