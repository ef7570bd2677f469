/*
 * Plain id and title pair for list items, without change notification.
 */
namespace Norvarel.Core.ViewModels._base.Items
{
    public class IdTitleItemVM
    {
        public string Id
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }
    }
}
