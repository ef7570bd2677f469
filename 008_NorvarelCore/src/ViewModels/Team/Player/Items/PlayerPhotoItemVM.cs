/*
 * Holds a photo's preview URL and photo URL. The values are copied from a TeamPlayerPhoto, or set
 * directly after the parameterless constructor.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items
{
    public class PlayerPhotoItemVM
    {
        #region Properties

        public string PreviewPhotoUrl { get; set; }
        public string PhotoUrl { get; set; }

        #endregion

        public PlayerPhotoItemVM() { }

        public PlayerPhotoItemVM(TeamPlayerPhoto model) 
        {
            PreviewPhotoUrl = model.PreviewPhotoUrl;
            PhotoUrl = model.PhotoUrl;
        }
    }
}
