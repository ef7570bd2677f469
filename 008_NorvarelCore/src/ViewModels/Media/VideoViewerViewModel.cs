/*
 * Video player screen that opens either through navigation or through a deep link. Both paths
 * record the video id, and navigation also prefills the title and date. Initialize then fetches
 * the video to get its URL and preview image. Title and date from the server are used only where
 * nothing was prefilled.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Attributes;
using Norvarel.Core.Helpers;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels._base;
using MediaItemVM = Norvarel.Core.ViewModels.Media.Items.MediaItemVM;
#pragma warning disable CS8618, CS8602
namespace Norvarel.Core.ViewModels.Media;

/// <summary>
/// Registered for the "video" deep link, and InitFromDeeplink reads the id from that link's data.
/// </summary>
[Deeplink("video")]
public class VideoViewerViewModel : BaseViewModel<MediaItemVM>
{
    #region Properties

    /// <summary>
    /// Url видео.
    /// </summary>
    public string VideoUrl
    {
        get => _videoUrl;
        set => SetProperty(ref _videoUrl, value);
    }

    public string VideoPreviewUrl
    {
        get => _videoPreviewUrl;
        set => SetProperty(ref _videoPreviewUrl, value);
    }

    public string VideoTitle
    {
        get => _videoTitle;
        set => SetProperty(ref _videoTitle, value);
    }

    public string VideoDate
    {
        get => _videoDate;
        private set => SetProperty(ref _videoDate, value);
    }

    #endregion

    #region Fields
    private string _videoId;
    private string _videoUrl;
    private string _videoPreviewUrl;
    private string _videoTitle;
    private string _videoDate;

    private IMediaService _mediaService;

    #endregion

    #region Constructor

    public VideoViewerViewModel(IMediaService mediaService)
    {
        _mediaService = mediaService;
        // Title is the fixed page heading, while VideoTitle holds the video's own title.
        Title = MediaResources.Video;
    }

    #endregion

    private async Task LoadContent()
    {
        Loading = true;
        try
        {
            var response = await _mediaService.GetVideo(_videoId, OnUnbindCTS.Token);
            if (response is not null)
            {
                VideoUrl = response.VideoUrl;
                VideoPreviewUrl = response.PreviewPhotoUrl;
                // A title passed through Prepare is kept. The response fills the title only when
                // it is empty, as after a deep link.
                if (string.IsNullOrEmpty(VideoTitle))
                {
                    VideoTitle = response.Title;
                }

                if (string.IsNullOrEmpty(VideoDate))
                {
                    VideoDate = DateTimeHelper.FormatDateWithYear(response.PublicationDate);
                }
            }
        }
        catch (ConnectionException ce)
        {
            OnConnectionException(ce);
        }
        catch (Exception e)
        {
            OnException(e);
        }

        // Both catches swallow their errors, so this line is always reached and Loading is always
        // cleared.
        Loading = false;
    }

    protected override void InitFromDeeplink(IDictionary<string, string> data)
    {
        base.InitFromDeeplink(data);
        // The data must contain the key "1", and a missing key makes the indexer throw.
        _videoId = data["1"];
    }

    public override Task Initialize()
    {
        // MvvmCross calls Prepare before Initialize, so on the navigation path _videoId is set
        // before loading starts.
        return LoadContent();
    }

    public override void Prepare(MediaItemVM parameter)
    {
        _videoId = parameter.Id;
        VideoTitle = parameter.Title;
        VideoDate = DateTimeHelper.FormatDateWithYear(parameter.PublicationDate);
    }
}
