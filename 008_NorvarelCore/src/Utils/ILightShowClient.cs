using System;
using System.Threading.Tasks;

namespace Norvarel.Core.Utils;

/// <summary>
/// Connection to the light-show hub, which sends the colour to show.
/// </summary>
public interface ILightShowClient
{
    Task<bool> CheckConnection();

    Task<bool> Start(int waitSeconds, Action<string> onColorReceived);

    void Stop();
}
