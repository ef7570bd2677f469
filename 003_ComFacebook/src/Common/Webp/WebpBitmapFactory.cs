/*
 * Binds two Java interfaces. The first has four decode methods that mirror Android's BitmapFactory
 * entry points and return a Bitmap. They take a byte array with two ints, a file path, a
 * FileDescriptor with a Rect, or a stream with a Rect, and each also takes BitmapFactory.Options.
 * It also has two setters that accept an IBitmapCreator and an error logger, so both of those
 * interfaces belong to its contract. The second interface is the logger itself. It is the Java
 * nested type WebpBitmapFactory$WebpErrorLogger, exposed in C# as the top-level
 * IWebpBitmapFactoryWebpErrorLogger. For each method, the Register attribute ties the Java name
 * and JNI signature to a handler on a separate invoker type in Fresco.Core.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp
{
	/// <summary>
	/// <para>WebpBitmapFactory is used to decode Webp images. </para>
	/// </summary>
	/// <java-name>com/facebook/common/webp/WebpBitmapFactory</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/webp/WebpBitmapFactory", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker")]
	public partial interface IWebpBitmapFactory : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// decodeByteArray
		/// </java-name>
		[global::Android.Runtime.Register ("decodeByteArray", "([BIILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeByteArray_arrayBIILandroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		global::Android.Graphics.Bitmap DecodeByteArray (byte[] p0, int p1, int p2, global::Android.Graphics.BitmapFactory.Options p3);

		/// <java-name>
		/// decodeFile
		/// </java-name>
		[global::Android.Runtime.Register ("decodeFile", "(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeFile_Ljava_lang_String_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		global::Android.Graphics.Bitmap DecodeFile (string p0, global::Android.Graphics.BitmapFactory.Options p1);

		/// <java-name>
		/// decodeFileDescriptor
		/// </java-name>
		[global::Android.Runtime.Register ("decodeFileDescriptor", "(Ljava/io/FileDescriptor;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeFileDescriptor_Ljava_io_FileDescriptor_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		global::Android.Graphics.Bitmap DecodeFileDescriptor (global::Java.IO.FileDescriptor p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2);

		/// <java-name>
		/// decodeStream
		/// </java-name>
		[global::Android.Runtime.Register ("decodeStream", "(Ljava/io/InputStream;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeStream_Ljava_io_InputStream_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		global::Android.Graphics.Bitmap DecodeStream (global::System.IO.Stream p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2);

		/// <java-name>
		/// setBitmapCreator
		/// </java-name>
		[global::Android.Runtime.Register ("setBitmapCreator", "(Lcom/facebook/common/webp/BitmapCreator;)V", "GetSetBitmapCreator_Lcom_facebook_common_webp_BitmapCreator_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		void SetBitmapCreator (global::Com.Facebook.Common.Webp.IBitmapCreator p0);

		/// <java-name>
		/// setWebpErrorLogger
		/// </java-name>
		[global::Android.Runtime.Register ("setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)V", "GetSetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, Fresco.Core")]
		void SetWebpErrorLogger (global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger p0);
	}

	/// <java-name>com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker")]
	public partial interface IWebpBitmapFactoryWebpErrorLogger : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The JNI signature takes two java.lang.String values and returns void, so managed strings
		/// are converted to Java strings when the call crosses the boundary. A managed object
		/// implementing this interface can be handed to SetWebpErrorLogger, whose signature takes
		/// exactly this nested Java type. The handler named in the connector lives on the invoker
		/// type rather than on this interface.
		/// </summary>
		[global::Android.Runtime.Register ("onWebpErrorLog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnWebpErrorLog_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker, Fresco.Core")]
		void OnWebpErrorLog (string p0, string p1);
	}
}
