/*
 * Displays an image from a bindable URL string by building a new Fresco controller each time
 * ImageUrl is set; the constructors only pass through to SimpleDraweeView.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Com.Facebook.Drawee.Backends.Pipeline;
using Com.Facebook.Drawee.Controller;
using Com.Facebook.Drawee.Generic;
using Com.Facebook.Drawee.Interfaces;
using Com.Facebook.Drawee.View;

namespace Norvarel.Droid.Phone.Controls.BindableDraweeView
{
    [Register("Norvarel.Droid.Phone.Controls.BindableDraweeView")]
    public class BindableDraweeView : SimpleDraweeView
    {
        string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                // A null value is ignored, so the image already shown stays in place.
                if (value == null) return;

                _imageUrl = value;
                var uri = Android.Net.Uri.Parse(_imageUrl);

                AbstractDraweeControllerBuilder builder = (AbstractDraweeControllerBuilder) Fresco.NewDraweeControllerBuilder();
                builder.SetAutoPlayAnimations(true);
                // Handing over the current controller lets Fresco reuse it for the new URI, and
                // animated images start playing on their own.
                builder.SetOldController(Controller);
                builder.SetUri(uri);
                Controller = (IDraweeController) builder.Build();
            }
        }

        public BindableDraweeView(Context context) : base(context)
        {
        }

        public BindableDraweeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public BindableDraweeView(Context context, GenericDraweeHierarchy hierarchy) : base(context, hierarchy)
        {
        }

        public BindableDraweeView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public BindableDraweeView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected BindableDraweeView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
