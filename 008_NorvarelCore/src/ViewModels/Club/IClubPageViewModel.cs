/*
 * Club tab pages, each reporting its type and selection state and loading its content on request.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Club;

public enum ClubPageType
{
    History,
    Achievements,
    Heads
}

public interface IClubPageViewModel
{
    ClubPageType Type { get; }

    bool IsSelected { get; set; }

    Task LoadContentIfNeeded();
}
