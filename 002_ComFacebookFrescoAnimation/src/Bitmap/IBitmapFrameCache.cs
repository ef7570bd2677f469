/*
 * Binds a Java bitmap frame cache keyed by int frame positions. GetCachedFrame, GetFallbackFrame
 * and GetBitmapToReuseForFrame return CloseableReference, while OnFramePrepared and
 * OnFrameRendered pass a reference into the cache with two ints. The Java metadata types that
 * reference as CloseableReference<Bitmap>, but the JNI signatures carry only the erased
 * CloseableReference, so the C# members are non-generic and the Bitmap type is not checked here.
 * SetFrameCacheListener registers an IBitmapFrameCacheFrameCacheListener, whose OnFrameCached and
 * OnFrameEvicted receive the cache itself and an int. The parameter names p0 to p2 carry no
 * meaning; a parameter's role comes only from the Java method it maps to.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']"
	[Register ("com/facebook/fresco/animation/bitmap/BitmapFrameCache", "", "Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker")]
	public interface IBitmapFrameCache : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound to getSizeInBytes with signature ()I, so the size crosses JNI as a 32-bit int and
		/// cannot express more than Int32.MaxValue bytes. Every member here uses the same Register
		/// pattern: a Java name, a JNI signature such as (III) for three ints, and a connector
		/// string of the form handler-getter name, colon, invoker type, assembly. At runtime the
		/// handler getter is looked up by that name on the invoker type in
		/// Fresco.Animated.Drawable, so renaming either the getter or the invoker type without
		/// updating these strings breaks dispatch from Java.
		/// </summary>
		int SizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='getSizeInBytes' and count(parameter)=0]"
			[Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("contains", "(I)Z", "GetContains_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		bool Contains (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='getBitmapToReuseForFrame' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;", "GetGetBitmapToReuseForFrame_IIIHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		Com.Facebook.Common.References.CloseableReference GetBitmapToReuseForFrame (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='getCachedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetCachedFrame_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		Com.Facebook.Common.References.CloseableReference GetCachedFrame (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='getFallbackFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetFallbackFrame_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		Com.Facebook.Common.References.CloseableReference GetFallbackFrame (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='onFramePrepared' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='int']]"
		[Register ("onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		void OnFramePrepared (int p0, Com.Facebook.Common.References.CloseableReference p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='onFrameRendered' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='int']]"
		[Register ("onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		void OnFrameRendered (int p0, Com.Facebook.Common.References.CloseableReference p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache']/method[@name='setFrameCacheListener' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache.FrameCacheListener']]"
		[Register ("setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V", "GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheInvoker, Fresco.Animated.Drawable")]
		void SetFrameCacheListener (Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener p0);

	}
}
