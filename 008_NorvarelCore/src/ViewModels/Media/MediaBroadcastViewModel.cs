/*
 * Media page view model that asks the media service once for the current broadcast and, when that
 * broadcast is online with a player URL, enables a command that opens the URL in the browser.
 * LoadContentIfNeeded sets the URL and the can-execute flag that the command reads, then raises
 * CanExecuteChanged so bound controls refresh. Loading is true while the request runs and is reset
 * to false whether the request succeeds or fails.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Microsoft.Maui.ApplicationModel;

namespace Norvarel.Core.ViewModels.Media;

public class MediaBroadcastViewModel : BaseViewModel, IMediaPageViewModel
{
    public MediaBroadcastViewModel(IMediaService mediaService)
    {
        _mediaService = mediaService;
    }

    private bool _loadedContent = false;

    private bool _canOpenBroadcastUrl = false;
    private string _broadcastUrl = null;

    private IMvxCommand _openBroadcastUrlCommand;
    public IMvxCommand OpenBroadcastUrlCommand
    {
        get
        {
            // The command is created on first access and reused, so RaiseCanExecuteChanged reaches
            // the same instance the UI is bound to.
            _openBroadcastUrlCommand = _openBroadcastUrlCommand ?? new MvxCommand(OpenBroadcastUrlExecute, OpenBroadcastUrlCanExecute);
            return _openBroadcastUrlCommand;
        }
    }

    private void OpenBroadcastUrlExecute()
    {
        if (!string.IsNullOrEmpty(_broadcastUrl))
        {
            Browser.OpenAsync(_broadcastUrl);
        }
    }

    private bool OpenBroadcastUrlCanExecute() => _canOpenBroadcastUrl;

    private void InitFromBundle(IMvxBundle parameters)
    {
        
    }

    public PageType Type => PageType.Broadcast;

    private bool _selected = false;
    public bool Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    private bool _dataValid = true;
    public bool DataValid
    {
        get => _dataValid;
        set => SetProperty(ref _dataValid, value);
    }

    private IMediaService _mediaService;

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
        {
            return;
        }

        Loading = true;

        try
        {
            // Passes the token of OnUnbindCTS so that the request follows that source's
            // cancellation.
            var broadcast = await _mediaService.GetCurrentBroadcast(OnUnbindCTS.Token);

            if (broadcast != null)
            {
                _canOpenBroadcastUrl = broadcast.OnlineStarted && !string.IsNullOrEmpty(broadcast.OnlinePlayerUrl);
                _broadcastUrl = broadcast.OnlinePlayerUrl;

                OpenBroadcastUrlCommand.RaiseCanExecuteChanged();
            }
        }
        catch
        {
            // On error the exception propagates and _loadedContent stays false, so a later call
            // retries; a null broadcast still counts as loaded and leaves the command disabled.
            throw;
        }
        finally
        {
            Loading = false;
        }

        _loadedContent = true;
    }
}
