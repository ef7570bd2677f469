using System;
using Android.Runtime;

namespace Com.Facebook.Evrimex.Animation.Bitmap.Preparation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.evrimex.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']"
	[Register ("com/facebook/evrimex/animation/bitmap/preparation/BitmapFramePreparationStrategy", "", "Com.Facebook.Evrimex.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategyInvoker")]
	public interface IBitmapFramePreparationStrategy : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']/method[@name='prepareFrames' and count(parameter)=4 and parameter[1][@type='com.facebook.evrimex.animation.bitmap.preparation.BitmapFramePreparer'] and parameter[2][@type='com.facebook.evrimex.animation.bitmap.BitmapFrameCache'] and parameter[3][@type='com.facebook.evrimex.animation.backend.AnimationBackend'] and parameter[4][@type='int']]"
		[Register ("prepareFrames", "(Lcom/facebook/evrimex/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/evrimex/animation/bitmap/BitmapFrameCache;Lcom/facebook/evrimex/animation/backend/AnimationBackend;I)V", "GetPrepareFrames_Lcom_facebook_evrimex_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_evrimex_animation_bitmap_BitmapFrameCache_Lcom_facebook_evrimex_animation_backend_AnimationBackend_IHandler:Com.Facebook.Evrimex.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategyInvoker, Evrimex.Animated.Drawable")]
		void PrepareFrames (Com.Facebook.Evrimex.Animation.Bitmap.Preparation.IBitmapFramePreparer p0, Com.Facebook.Evrimex.Animation.Bitmap.IBitmapFrameCache p1, Com.Facebook.Evrimex.Animation.Backend.IAnimationBackend p2, int p3);

	}
}
