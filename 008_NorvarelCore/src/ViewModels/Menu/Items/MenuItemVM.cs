/*
 * Bindable base menu entry: Title raises change notification through SetProperty, while Type is a
 * plain virtual auto-property that subclasses may override and that raises none.
 */
using System;

using MvvmCross.ViewModels;

using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Core.ViewModels.Menu.Items
{
    public class MenuItemVM : MvxViewModel
    {
        #region 프로퍼티
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        public virtual MenuItemType Type
        {
            get;
            set;
        }
        #endregion
    }
}
