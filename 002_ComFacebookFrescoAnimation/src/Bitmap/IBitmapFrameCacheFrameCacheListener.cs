using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']"
	[Register ("com/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener", "", "Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerInvoker")]
	public interface IBitmapFrameCacheFrameCacheListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']/method[@name='onFrameCached' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='int']]"
		[Register ("onFrameCached", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V", "GetOnFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerInvoker, Fresco.Animated.Drawable")]
		void OnFrameCached (Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']/method[@name='onFrameEvicted' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='int']]"
		[Register ("onFrameEvicted", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V", "GetOnFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerInvoker, Fresco.Animated.Drawable")]
		void OnFrameEvicted (Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1);

	}
}
