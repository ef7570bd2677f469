/*
 * Kinds of match screen pages, with Info equal to Information, and the contract a page keeps:
 * kind, selection and loading.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match;

public enum PageType
{
    Information,
    Info = Information,
    Leaders,
    Series,
    Table,
    Roster,
    Statistics,
    News,
    Media,
    Voting
}

public interface IMatchPageViewModel
{
    PageType Type { get; }

    bool Selected { get; set; }

    Task LoadContentIfNeeded();
}
