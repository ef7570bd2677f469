/*
 * Represents an item in a team selection dialog, built from an API team model. Its check state
 * raises property-changed notifications and is excluded from JSON serialization.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Norvarel.Core.Services
{
    public class TeamDialogItemVM : MvxNotifyPropertyChanged
    {
        private bool _isChecked;

        public int Id { get; set; }
        public string Title { get; set; }

        [JsonIgnore]
        public bool IsChecked
        {
            get => _isChecked;
            set => SetProperty(ref _isChecked, value);
        }

        public TeamDialogItemVM()
        {
        }

        internal TeamDialogItemVM(API.Models.Team model)
        {
            Id = model.Id;
            Title = model.Title;
        }
    }
}
