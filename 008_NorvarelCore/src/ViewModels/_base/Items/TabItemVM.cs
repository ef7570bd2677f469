/*
 * Tab entry: a selectable item that also carries a bindable title.
 */
namespace Norvarel.Core.ViewModels._base.Items
{
    public interface ITabItemVM : ISelectableItemVM
    {
        string Title { get; set; }
    }

    public class TabItemVM : SelectableItemVM, ITabItemVM
    {
        #region - Fields -

        string _title;
        #endregion




        #region - Properties -

        public string Title
        {
            get => _title;
            set
            {
                // Like Selected, the title raises a change on every set, not only when it differs.
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
        #endregion
    }
}
