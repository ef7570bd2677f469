/*
 * Bindable id, title and value of one statistics parameter, set from the constructor. The value is
 * held as the string passed in, and each property raises change notifications if replaced.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipStatsParameterItemVM : MvxViewModel
    {
        private string _id;
        private string _title;
        private string _value;

        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public ChampionshipStatsParameterItemVM(string id, string title, string value)
        {
            Id = id;
            Title = title;
            Value = value;
        }
    }
}
