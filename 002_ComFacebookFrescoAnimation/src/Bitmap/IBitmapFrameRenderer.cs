/*
 * Binds a Java frame-renderer contract. RenderFrame takes an int frame position and an Android
 * Bitmap and returns a JNI boolean (Z). SetBounds passes an Android Rect, and the two
 * intrinsic-size properties report ints. The interface fixes no call order among these members.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameRenderer']"
	[Register ("com/facebook/fresco/animation/bitmap/BitmapFrameRenderer", "", "Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRendererInvoker")]
	public interface IBitmapFrameRenderer : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound to getIntrinsicHeight, ()I; there is no setter, so the implementing object alone
		/// decides the value.
		/// </summary>
		int IntrinsicHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameRenderer']/method[@name='getIntrinsicHeight' and count(parameter)=0]"
			[Register ("getIntrinsicHeight", "()I", "GetGetIntrinsicHeightHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRendererInvoker, Fresco.Animated.Drawable")]
			get;
		}

		int IntrinsicWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameRenderer']/method[@name='getIntrinsicWidth' and count(parameter)=0]"
			[Register ("getIntrinsicWidth", "()I", "GetGetIntrinsicWidthHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRendererInvoker, Fresco.Animated.Drawable")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameRenderer']/method[@name='renderFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("renderFrame", "(ILandroid/graphics/Bitmap;)Z", "GetRenderFrame_ILandroid_graphics_Bitmap_Handler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRendererInvoker, Fresco.Animated.Drawable")]
		bool RenderFrame (int p0, Android.Graphics.Bitmap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameRenderer']/method[@name='setBounds' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("setBounds", "(Landroid/graphics/Rect;)V", "GetSetBounds_Landroid_graphics_Rect_Handler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRendererInvoker, Fresco.Animated.Drawable")]
		void SetBounds (Android.Graphics.Rect p0);

	}
}
