/*
 * Runs the onboarding pager, where a row of dots follows the current page and a confirm button
 * grows into view only on the last page. OnViewCreated sets the pager adapter, attaches the
 * PageSelected command, inflates one dot per page and sets the button's starting scale. Each later
 * page change repeats the dot and button update through that same command. OnResume hides the
 * action bar, and OnDestroyView shows or hides it according to the view model's HideNavigation.
 */
using Android.Animation;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using System.Windows.Input;

namespace Norvarel.Droid.Phone.Views.Onboarding
{
    public class OnboardingFragment : CommonFragment<OnboardingViewModel>
    {
        BindableViewPager _pager;

        LinearLayout _dotsView;
        ImageButton _confirmButton;

        /// <summary>
        /// Length of the scale animation in milliseconds.
        /// </summary>
        const int ANIM_DURATION = 256;

        ICommand _pageSelected;

        /// <summary>
        /// Built once and reused. For page index i, dot i gets onboarding_dot_inactive and every
        /// other dot gets onboarding_dot_active. With three pages, index 2 scales the button to 1,
        /// while index 0 or 1 scales it to 0.
        /// </summary>
        public ICommand PageSelected =>
            _pageSelected ??
            (_pageSelected = new MvxCommand<int>(index =>
            {
                ScaleConfirmButton(index == ViewModel.Pages.Count - 1);

                for (var i = 0; i < ViewModel.Pages.Count; i++)
                {
                    // Assumes child i of the dot row is the dot for page i, as built in
                    // OnViewCreated.
                    _dotsView.GetChildAt(i)
                             .FindViewById<ImageView>(Resource.Id.item_onboarding_dot)
                             .SetImageResource(i == index ? Resource.Drawable.onboarding_dot_inactive : Resource.Drawable.onboarding_dot_active);
                }
            }));

        public OnboardingFragment()
            : base(Resource.Layout.fragment_onboarding)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _dotsView = View.FindViewById<LinearLayout>(Resource.Id.dots);
            _pager = View.FindViewById<BindableViewPager>(Resource.Id.view_pager);
            _pager.Adapter = new BindableViewPagerAdapter(Context, BindingContext);
            _pager.PageSelectedCommand = PageSelected;

            for (var i = 0; i < ViewModel.Pages.Count; i++)
            {
                var inflater = (LayoutInflater)Activity.GetSystemService(Android.Content.Context.LayoutInflaterService);
                // With attachToRoot true, Inflate returns _dotsView itself. On the first pass the
                // lookup therefore finds the first dot's image and marks it as the shown page.
                var dot = inflater.Inflate(Resource.Layout.item_onboarding_dot, _dotsView, true);
                if (i == 0)
                {
                    dot.FindViewById<ImageView>(Resource.Id.item_onboarding_dot)?.SetImageResource(Resource.Drawable.onboarding_dot_inactive);
                }
            }

            _confirmButton = View.FindViewById<ImageButton>(Resource.Id.confirm);
            // The button starts visible only when there is exactly one page. Otherwise it animates
            // to zero scale.
            ScaleConfirmButton(ViewModel.Pages.Count - 1 == 0);
        }

        public override void OnResume()
        {
            base.OnResume();
            HideSupportActionBar();
        }

        public override void OnDestroyView()
        {
            if (ViewModel.HideNavigation)
            {
                HideSupportActionBar();
            }
            else
            {
                ShowSupportActionBar();
            }

            base.OnDestroyView();
        }

        void ScaleConfirmButton(bool lastItem)
        {
            // Scale 1 shows the button at full size and 0 shrinks it away. X and Y animate
            // together so it resizes evenly.
            var scaleValue = lastItem ? 1f : 0f;

            var animatorX = ObjectAnimator.OfFloat(_confirmButton, "scaleX", scaleValue);
            var animatorY = ObjectAnimator.OfFloat(_confirmButton, "scaleY", scaleValue);

            var animatorSet = new AnimatorSet();
            animatorSet.PlayTogether(animatorX, animatorY);
            animatorSet.SetDuration(ANIM_DURATION);
            animatorSet.SetInterpolator(new DecelerateInterpolator());
            animatorSet.Start();
        }
    }
}
