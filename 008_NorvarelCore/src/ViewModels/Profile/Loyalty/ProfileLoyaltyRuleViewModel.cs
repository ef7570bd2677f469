/*
 * Shows one loyalty rule's title and text, received as the navigation parameter. Prepare replaces
 * the constructor's default title, and a null parameter leaves both Title and Text null.
 */
using Norvarel.API.Models;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Loyalty
{
    public class ProfileLoyaltyRuleViewModel : BaseViewModel<LoyaltyRule>
    {
        #region Properties
        string _text;
        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }
        #endregion

        #region Constructor
        public ProfileLoyaltyRuleViewModel()
        {
            Title = ProfileResources.LoyaltyProgram;
        }
        #endregion

        public override void Prepare(LoyaltyRule parameter)
        {
            Title = parameter?.Title;
            Text = parameter?.Text;
        }
    }
}
