/*
 * Holds a sponsor's logo URL and a title prepared for display, and keeps the Sponsor model for
 * internal use.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Home.Items
{
    public class SponsorItemVM : MvxViewModel
    {
        internal Sponsor Model { get; private set; }
        
        public string LogoUrl { get; set; }

        public string Title { get; set; }


        public SponsorItemVM(Sponsor model)
        {
            Model = model;
            
            LogoUrl = model.LogoUrl;
            // Each space becomes a line break, so "North Star" shows on two lines; a null title
            // stays null.
            Title = model.Title?.Replace(" ", "\n");
        }
    }
}
