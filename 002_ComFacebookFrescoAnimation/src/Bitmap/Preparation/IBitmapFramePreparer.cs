using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']"
	[Register ("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer", "", "Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparerInvoker")]
	public interface IBitmapFramePreparer : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']/method[@name='prepareFrame' and count(parameter)=3 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[3][@type='int']]"
		[Register ("prepareFrame", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)Z", "GetPrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler:Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparerInvoker, Fresco.Animated.Drawable")]
		bool PrepareFrame (Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, Com.Facebook.Fresco.Animation.Backend.IAnimationBackend p1, int p2);

	}
}
