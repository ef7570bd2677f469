/*
 * Minimal video screen whose navigation parameter is the video URL itself. The URL is stored in
 * VideoUrl for binding, nothing is fetched, and the close command closes this view model.
 */
using MvvmCross.Commands;
using Norvarel.Core.ViewModels._base;

#pragma warning disable CS8618, CS8602
namespace Norvarel.Core.ViewModels.Media;

public class VideoViewer2ViewModel : BaseViewModel<string>
{
    #region Commands

    /// <summary>
    /// The command is created on first access and reused afterwards.
    /// </summary>
    public IMvxCommand CloseCommand => _closeCommand ??= new MvxAsyncCommand(OnCloseExecute);

    #endregion

    #region Properties

    /// <summary>
    /// Url видео.
    /// </summary>
    public string VideoUrl
    {
        get => _videoUrl;
        set => SetProperty(ref _videoUrl, value);
    }

    #endregion

    #region Fields
    
    private IMvxCommand _closeCommand;
    private string _videoUrl;
    
    #endregion

    #region Lifecycle

    private Task OnCloseExecute() { return Close(this); }
    
    #endregion

    #region Prepare override

    /// <summary>
    /// Подготовка параметров.
    /// </summary>
    /// <param name="parameter">Параметры навигации.</param>
    public override void Prepare(string parameter)
    {
        VideoUrl = parameter;
    }
    #endregion
}
