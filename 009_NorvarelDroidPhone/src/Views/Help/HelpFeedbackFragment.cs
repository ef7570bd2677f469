/*
 * Form screen that lets the user attach one gallery photo: the picked image's bytes, file name and
 * formatted size go into ViewModel.PhotoForm, and a preview area is made visible and shows the
 * decoded bitmap. The close button clears those fields and hides the preview again. Click handlers
 * are attached in OnCreateView and removed in OnDestroy.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Norvarel.Core.Helpers;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.Help;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Help
{
    public class HelpFeedbackFragment : CommonFragment<HelpFeedbackFormViewModel>
    {
        private View attachFileButton;
        private View applicationView;
        private View closeFileView;
        private ImageView applicationPhoto;

        public HelpFeedbackFragment() : base(Resource.Layout.FragmentHelpFeedback)
        { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            attachFileButton = view.FindViewById(Resource.Id.attachFileButton);
            attachFileButton.Click += AttachFileClicked;

            applicationView = view.FindViewById(Resource.Id.applicationView);
            applicationPhoto = view.FindViewById<ImageView>(Resource.Id.applicationPhoto);

            closeFileView = view.FindViewById(Resource.Id.close);
            closeFileView.Click += CloseFileClicked;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }

        public override void OnDestroy()
        {
            if (attachFileButton != null)
            {
                attachFileButton.Click -= AttachFileClicked;
            }

            if (closeFileView != null)
            {
                closeFileView.Click -= CloseFileClicked;
            }

            base.OnDestroy();
        }

        async void AttachFileClicked(object sender, EventArgs ev)
        {
            // On devices without photo picking the button does nothing.
            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                return;
            }

            try
            {
                MediaFile mediaFile;
                mediaFile = await CrossMedia.Current.PickPhotoAsync();
                // A cancelled pick returns null and leaves the form unchanged.
                if (mediaFile == null)
                    return;

                Activity.RunOnUiThread(() =>
                {
                    applicationView.Visibility = ViewStates.Visible;
                });

                using (MemoryStream ms = new MemoryStream())
                {
                    // The whole stream is copied to memory so the same bytes serve both the form
                    // and the bitmap decode.
                    mediaFile.GetStream().CopyTo(ms);
                    ViewModel.PhotoForm.Photo = ms.ToArray();
                    ViewModel.PhotoForm.PhotoTitle = Path.GetFileName(mediaFile.Path);

                    if (ViewModel.PhotoForm.Photo != null)
                        ViewModel.PhotoForm.PhotoSize = StringHelper.FormatFileSize(ViewModel.PhotoForm.Photo.Length);

                    // CopyTo left the position at the end; without rewinding, decoding would read
                    // nothing.
                    ms.Position = 0;
                    // ConfigureAwait(false) lets the rest run off the UI thread, so the image is
                    // set through RunOnUiThread.
                    Bitmap bitmap = await BitmapFactory.DecodeStreamAsync(ms).ConfigureAwait(false);
                    if (bitmap != null)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            applicationPhoto.SetImageBitmap(bitmap);
                        });
                    }
                }
            }
            catch
            {
            }
        }

        void CloseFileClicked(object sender, EventArgs ev)
        {
            ViewModel.PhotoForm.Photo = null;
            ViewModel.PhotoForm.PhotoSize = string.Empty;
            ViewModel.PhotoForm.PhotoTitle = string.Empty;
            applicationView.Visibility = ViewStates.Gone;
            // A transparent color replaces the previous bitmap so a stale preview is not shown
            // when the area becomes visible again.
            applicationPhoto.SetImageResource(Android.Resource.Color.Transparent);
        }
    }
}
