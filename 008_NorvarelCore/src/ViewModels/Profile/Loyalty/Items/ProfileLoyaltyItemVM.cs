/*
 * Wraps a LoyaltyRule for list display, copying its title, image and text once at construction.
 * The original rule stays reachable through Model, which the list uses for navigation.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Profile.Loyalty.Items
{
    public class ProfileLoyaltyItemVM
    {
        #region Properties
        public string Title { get; private set; }
        public string Icon { get; private set; }
        public string Text { get; private set; }

        internal LoyaltyRule Model { get; private set; }
        #endregion

        #region Constructor
        public ProfileLoyaltyItemVM(LoyaltyRule model)
        {
            Title = model.Title;
            Icon = model.Image;
            Text = model.Text;
            Model = model;
        }
        #endregion
    }
}
