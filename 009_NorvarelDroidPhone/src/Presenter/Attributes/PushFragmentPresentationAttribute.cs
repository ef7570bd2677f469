/*
 * Presents a fragment in MainViewModel's container view, replacing what is already there, and can
 * switch off its forward and back animations independently.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Norvarel.Core.ViewModels;

namespace Norvarel.Droid.Phone.Presenter.Attributes
{
    public class PushFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        /// <summary>
        /// The parameterless form animates both the forward transition and the back transition.
        /// </summary>
        public PushFragmentPresentationAttribute()
            : this(true, true)
        {
        }

        /// <summary>
        /// animatedEnter controls the enter and exit animations and animatedExit controls the pop
        /// pair. Each disabled slot gets int.MinValue instead of an animation id.
        /// </summary>
        public PushFragmentPresentationAttribute(bool animatedEnter, bool animatedExit)
            : base(ViewModelType: typeof(MainViewModel), ViewContainerID: Resource.Id.container, Replace: true,
                        EnterAnimation: animatedEnter ? Resource.Animation.fragment_slide_left_enter : int.MinValue,
                        ExitAnimation: animatedEnter ? Resource.Animation.fragment_slide_left_exit : int.MinValue,
                        PopEnterAnimation: animatedExit ? Resource.Animation.fragment_slide_right_enter : int.MinValue,
                        PopExitAnimation: animatedExit ? Resource.Animation.fragment_slide_right_exit : int.MinValue)
        {
        }
    }
}
