using System.Threading.Tasks;

namespace Norvarel.Core.Services;

/// <summary>
/// Short messages at the bottom of the screen; the platform project implements it.
/// </summary>
public interface IUserSnackbar
{
    Task Alert(string message);

    Task<bool> Confirm(string message, string button, bool autoHide = false);

    Task Error(string message);
}
