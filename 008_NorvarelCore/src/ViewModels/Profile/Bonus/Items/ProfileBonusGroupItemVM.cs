/*
 * Holds a mixed list of rows under one bindable Items property, so a list section can show bonus
 * rows or match rows.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Profile.Bonus.Items;

public class ProfileBonusGroupItemVM : MvxViewModel
{
    private List<object> _items;
    public List<object> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    internal ProfileBonusGroupItemVM(List<object> items)
    {        
        Items = items;
    }
}
