/*
 * Has no members; only its type tells this list entry apart from the others.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoSeparatorItemVM : MvxViewModel { }
}
