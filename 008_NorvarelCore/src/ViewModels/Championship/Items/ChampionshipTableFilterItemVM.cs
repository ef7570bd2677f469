/*
 * Filter option for a championship table. It keeps the source ChampionshipFilter for internal use
 * and copies its Id and Title once, as plain properties without change notification.
 */
using Norvarel.API.Models;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipTableFilterItemVM : MvxViewModel
    {
        internal ChampionshipFilter Model { get; private set; }

        public string Id { get; set; }
        public string Title { get; set; }

        public ChampionshipTableFilterItemVM(ChampionshipFilter model)
        {
            Model = model;
            Id = model.Id;
            Title = model.Title;
        }
    }
}
