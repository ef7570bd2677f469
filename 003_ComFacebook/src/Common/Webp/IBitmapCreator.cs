/*
 * Binds a Java interface with one method that returns an Android Bitmap for two ints and a
 * Bitmap.Config. Calls from Java reach managed implementations through the handler on its invoker
 * type.
 */
using Android.Runtime;

namespace Com.Facebook.Common.Webp
{
	/// <summary>
	/// <para>BitmapCreator can be used to create Bitmaps required during Webp decoding. </para>
	/// </summary>
	/// <java-name>com/facebook/common/webp/BitmapCreator</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/webp/BitmapCreator", "", "Com.Facebook.Common.Webp.IBitmapCreatorInvoker")]
	public partial interface IBitmapCreator : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// In the signature, II stands for two Java ints, and Bitmap$Config is Java's notation for
		/// the nested Config class.
		/// </summary>
		[global::Android.Runtime.Register ("createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetCreateNakedBitmap_IILandroid_graphics_Bitmap_Config_Handler:Com.Facebook.Common.Webp.IBitmapCreatorInvoker, Fresco.Core")]
		global::Android.Graphics.Bitmap CreateNakedBitmap (int p0, int p1, global::Android.Graphics.Bitmap.Config p2);
	}
}
