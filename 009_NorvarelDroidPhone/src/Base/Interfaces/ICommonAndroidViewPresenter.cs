/*
 * Adds a pop check and a back move to the MvvmCross Android presenter.
 */
using MvvmCross.Platforms.Android.Presenters;

namespace Norvarel.Droid.Phone.Base.Interfaces
{
    public interface ICommonAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        bool CanPop();
        void MoveBack();
    }
}
