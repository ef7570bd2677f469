/*
 * Connects to a SignalR hub at the light-show host and forwards each "Frame" message string to a
 * callback. Start returns a task that completes true on the first received frame. It completes
 * false when connecting fails or the connection is stopped, and a background task calls Stop if no
 * frame arrives within waitSeconds. CheckConnection opens and then closes the connection to test
 * reachability. A single completion source is shared by Start, the frame handler and Disconnnect,
 * so each new Start replaces the one earlier callers await.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using Norvarel.API;
using System;
using System.Threading.Tasks;

namespace Norvarel.Core.Utils;

public class LightShowClient : ILightShowClient
{
    private readonly HubConnection _connection;

    private TaskCompletionSource<bool> _isShowStartedSource;

    public LightShowClient()
    {
        _connection = new HubConnectionBuilder().WithUrl(ApiSettings.LightShowHost + "ServerDateTime").Build();
    }

    /// <summary>
    /// A start is attempted only from the Disconnected state. In any other state, including
    /// Connected, this returns false without connecting.
    /// </summary>
    private async Task<bool> Connect()
    {
        var result = false;

        if (_connection != null && _connection.State == HubConnectionState.Disconnected)
        {
            try
            {
                await _connection.StartAsync();
                result = true;
            }
            catch (Exception ex)
            {
                MvxLogHost.Default?.Log(Microsoft.Extensions.Logging.LogLevel.Error, $"SignalR connection exception: {ex}");
            }
        }

        return result;
    }

    private async Task Disconnnect()
    {
        // Resolves a pending Start with false before stopping. TrySetResult leaves an already
        // completed task unchanged.
        _isShowStartedSource?.TrySetResult(false);

        if (_connection != null && _connection.State != HubConnectionState.Disconnected)
        {
            try
            {
                await _connection.StopAsync();
            }
            catch (Exception ex)
            {
                MvxLogHost.Default?.Log(Microsoft.Extensions.Logging.LogLevel.Warning, $"SignalR connection exception: {ex}");
            }
        }
    }

    public Task<bool> Start(int waitSeconds, Action<string> onColorReceived)
    {
        _isShowStartedSource = new TaskCompletionSource<bool>();

        if (_connection != null)
        {
            _ = Task.Run(async () =>
            {
                _ = Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(waitSeconds));
                    // If a frame arrived first, the task is already completed, so this timeout
                    // only stops a show that never began.
                    if (!(_isShowStartedSource?.Task.IsCompleted ?? false))
                    {
                        Stop();
                    }
                });

                var isConnected = true;
                if (_connection.State == HubConnectionState.Disconnected)
                {
                    isConnected = await Connect();
                }

                if (isConnected)
                {
                    // Waits out transitional states such as Connecting in 400 ms steps. It exits
                    // early if the timeout has already resolved the task.
                    while (!_isShowStartedSource.Task.IsCompleted && _connection.State != HubConnectionState.Connected && _connection.State != HubConnectionState.Disconnected)
                    {
                        await Task.Delay(400);
                    }

                    if (_connection.State == HubConnectionState.Connected)
                    {
                        // Dropping any earlier handler first keeps repeated starts from invoking
                        // the callback more than once per frame.
                        _connection.Remove("Frame");
                        _connection.On<string>("Frame", (message) =>
                        {
                            _isShowStartedSource.TrySetResult(true);
                            onColorReceived?.Invoke(message);
                        });
                    }
                }
                else
                {
                    _isShowStartedSource.TrySetResult(false);
                }
            });
        }
        else
        {
            _isShowStartedSource.TrySetResult(false);
        }

        return _isShowStartedSource.Task;
    }

    public void Stop()
    {
        _ = Disconnnect();
    }

    public async Task<bool> CheckConnection()
    {
        var connected = await Connect();
        // Waits for the stop, so a Start right after the check finds the connection disconnected.
        await Disconnnect();
        return connected;
    }
}
