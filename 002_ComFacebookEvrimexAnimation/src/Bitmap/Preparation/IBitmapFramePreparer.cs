using System;
using Android.Runtime;

namespace Com.Facebook.Evrimex.Animation.Bitmap.Preparation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.evrimex.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']"
	[Register ("com/facebook/evrimex/animation/bitmap/preparation/BitmapFramePreparer", "", "Com.Facebook.Evrimex.Animation.Bitmap.Preparation.IBitmapFramePreparerInvoker")]
	public interface IBitmapFramePreparer : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']/method[@name='prepareFrame' and count(parameter)=3 and parameter[1][@type='com.facebook.evrimex.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='com.facebook.evrimex.animation.backend.AnimationBackend'] and parameter[3][@type='int']]"
		[Register ("prepareFrame", "(Lcom/facebook/evrimex/animation/bitmap/BitmapFrameCache;Lcom/facebook/evrimex/animation/backend/AnimationBackend;I)Z", "GetPrepareFrame_Lcom_facebook_evrimex_animation_bitmap_BitmapFrameCache_Lcom_facebook_evrimex_animation_backend_AnimationBackend_IHandler:Com.Facebook.Evrimex.Animation.Bitmap.Preparation.IBitmapFramePreparerInvoker, Evrimex.Animated.Drawable")]
		bool PrepareFrame (Com.Facebook.Evrimex.Animation.Bitmap.IBitmapFrameCache p0, Com.Facebook.Evrimex.Animation.Backend.IAnimationBackend p1, int p2);

	}
}
