/*
 * Holds the data for one onboarding page: a title, a description, an image index and an optional
 * special background, plus the selection state it inherits from its base.
 */
using System.Diagnostics.CodeAnalysis;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Onboarding.Items
{
    [Preserve(AllMembers = true)]
    public class OnboardingItemVM : SelectableItemVM
    {
        public string Title { get; set; }
        public int ImageId { get; set; }
        public string Description { get; set; }
        public OnboardingBackground SpecialBackground { get; set; }
    }
}
