/*
 * Fragment whose VideoWebView plays the view model's VideoUrl and whose close button runs
 * CloseCommand. Both are wired in OnViewCreated, and the click handler is removed again in
 * OnDestroyView.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls;

namespace Norvarel.Droid.Phone.Views.Media
{
    /// <summary>
    /// Plays a goal's highlight from its url; the close button goes back.
    /// </summary>
    public class VideoViewer2Fragment : CommonFragment<VideoViewer2ViewModel>
    {
        View _closeButton;

        public VideoViewer2Fragment() : base(Resource.Layout.fragment_video_viewer2)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var set = this.CreateBindingSet<VideoViewer2Fragment, VideoViewer2ViewModel>();
            // The binding sets VideoUrl when applied and after each change. Because the control's
            // setter loads any non-empty value, every new URL starts loading.
            set.Bind(view.FindViewById<VideoWebView>(Resource.Id.video_web_view)).For(v => v.VideoUrl).To(vm => vm.VideoUrl);
            set.Apply();

            _closeButton = view.FindViewById(Resource.Id.close_button);
            // This handler is removed in OnDestroyView, so each created view has exactly one.
            _closeButton.Click += CloseClicked;
        }

        public override void OnDestroyView()
        {
            _closeButton.Click -= CloseClicked;
            base.OnDestroyView();
        }

        /// <summary>
        /// Runs CloseCommand with a null parameter.
        /// </summary>
        void CloseClicked(object sender, System.EventArgs e) => ViewModel.CloseCommand.Execute(null);
    }
}
