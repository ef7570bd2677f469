/*
 * Ways a screen can be shown; None is the zero value that BaseBundle uses when no type is given.
 */
namespace Norvarel.Core.Models;

public enum NavigationType
{
    None,
    Push,
    DoublePush,
    ClearAndPush,
    DoubleClearAndPush,
    PresentModal,
    InsideScreen,
    Tab,
    Root
}
