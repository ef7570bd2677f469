/*
 * Plain holder of a display title and a ProfileItemType. Type is overridable.
 */
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Items
{
    public class ProfileItemVM
    {
        public string Title { get; set; }
        public virtual ProfileItemType Type { get; set; }
    }
}
