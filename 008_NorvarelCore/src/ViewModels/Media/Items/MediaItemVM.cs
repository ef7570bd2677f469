/*
 * Common base for media feed items. Subclasses fill the plain properties in their constructors,
 * and the share command hands ShareUrl to the platform share sheet.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace Norvarel.Core.ViewModels.Media.Items;

public class MediaItemVM : MvxViewModel, IAdFoxViewModel
{
    #region Properties

    public IMvxCommand ShareCommand => _shareCommannd ??= new MvxAsyncCommand(OnShareExecute);

    #endregion

    #region Impl

    /// <summary>
    /// These auto-properties raise no change notifications, so changing them after binding does not
    /// refresh the view.
    /// </summary>
    public string Id { get; set; }
    public string ImageUrl { get; set; }
    public Badge Badge { get; set; }
    public string Title { get; set; }
    public DateTime PublicationDate { get; set; }
    public bool IsViewed { get; set; }

    public bool IsVideo { get; set; }
    public bool IsBroadcast { get; set; }
    public bool IsLive { get; set; }
    public string ShareUrl { get; set; }

    #endregion

    #region Fields

    private IMvxCommand _shareCommannd;

    #endregion

    #region Impl 2

    /// <summary>
    /// Every media item reports the same Content type.
    /// </summary>
    public AFItemType ItemType => AFItemType.Content;
    #endregion

    #region Commands

    private async Task OnShareExecute()
    {
        // With no share URL the command does nothing.
        if (!string.IsNullOrEmpty(ShareUrl))
        {
            await Share.RequestAsync(ShareUrl);
        }
    }
    #endregion
}
