/*
 * Read-only copy of a Person for the club person lists, plus a Head flag that defaults to false.
 * Each instance reports AFItemType.Content. ClubPersonDetailsViewModel receives it in Prepare and
 * reads Id, FullName, RoleName, PhotoUrl and Head from it.
 */
using Norvarel.API.Models;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class ClubPersonItemVM : IAdFoxViewModel
    {
        public string Id { get; }
        public string FullName { get; }
        public string RoleName { get; }
        public string PhotoUrl { get; }
        public string Type { get; }
        public string Category { get; }
        public string CategoryName { get; }

        public bool Head { get; }

        public AFItemType ItemType => AFItemType.Content;

        public ClubPersonItemVM(Person model, bool head = false)
        {
            Id = model.Id;
            FullName = model.FullName;
            RoleName = model.RoleName;
            PhotoUrl = model.PhotoUrl;
            Type = model.Type;
            Category = model.Category;
            CategoryName = model.CategoryName;

            Head = head;
        }
    }
}
