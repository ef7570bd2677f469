using System.Threading.Tasks;

namespace Norvarel.Core.Services;

/// <summary>
/// Opens the screen that a deep link names.
/// </summary>
public interface IDeeplinkNavigationVmService
{
    Task NavigateTo(string deeplink);
}
