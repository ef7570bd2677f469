/*
 * Presents a fragment in MainViewModel's container view, replacing what is already there, with
 * either slide or open animations.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Norvarel.Core.ViewModels;

namespace Norvarel.Droid.Phone.Presenter.Attributes
{
    public class ModalFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        /// <summary>
        /// With slide true, enter and pop-enter both use slide-right-enter, and exit and pop-exit
        /// both use slide-left-exit, so going back replays the forward motion. With slide false,
        /// the open animations are paired the same way.
        /// </summary>
        public ModalFragmentPresentationAttribute(bool slide = true)
            : base(ViewModelType: typeof(MainViewModel), ViewContainerID: Resource.Id.container, Replace: true,
                        EnterAnimation: slide ? Resource.Animation.fragment_slide_right_enter : Resource.Animation.fragment_open_enter,
                        ExitAnimation: slide ? Resource.Animation.fragment_slide_left_exit : Resource.Animation.fragment_open_exit,
                        PopEnterAnimation: slide ? Resource.Animation.fragment_slide_right_enter : Resource.Animation.fragment_open_enter,
                        PopExitAnimation: slide ? Resource.Animation.fragment_slide_left_exit : Resource.Animation.fragment_open_exit)
        {
        }
    }
}
