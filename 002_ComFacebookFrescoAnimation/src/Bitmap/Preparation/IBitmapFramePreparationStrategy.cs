using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']"
	[Register ("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparationStrategy", "", "Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategyInvoker")]
	public interface IBitmapFramePreparationStrategy : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']/method[@name='prepareFrames' and count(parameter)=4 and parameter[1][@type='com.facebook.fresco.animation.bitmap.preparation.BitmapFramePreparer'] and parameter[2][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[3][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[4][@type='int']]"
		[Register ("prepareFrames", "(Lcom/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)V", "GetPrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler:Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategyInvoker, Fresco.Animated.Drawable")]
		void PrepareFrames (Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer p0, Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p1, Com.Facebook.Fresco.Animation.Backend.IAnimationBackend p2, int p3);

	}
}
