/*
 * Contract for root tab fragments, called when their tab is shown or hidden.
 */
namespace Norvarel.Droid.Phone.Base.Fragments
{
    public interface IRootTabFragment
    {
        void OnShown();
        void OnHidden();

    }
}
