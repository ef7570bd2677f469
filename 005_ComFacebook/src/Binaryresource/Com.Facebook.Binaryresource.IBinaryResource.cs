/*
 * Binds a Java binary resource type to a .NET interface. Each member maps to a Java method by its
 * Java name and JNI signature, and the connector names the invoker handler that routes calls.
 */
using System.IO;
using System.Runtime.CompilerServices;
#nullable enable
#pragma warning disable CA1416  // This is a supported-OS-only binding
namespace Com.Facebook.Binaryresource {
	[global::Android.Runtime.RegisterAttribute("com/facebook/binaryresource/BinaryResource", "", "Com.Facebook.Binaryresource.IBinaryResourceInvoker")]
	public interface IBinaryResource : global::Android.Runtime.IJavaObject {


		/// <summary>
		/// The JNI return type java.io.InputStream is surfaced here as System.IO.Stream.
		/// </summary>
		[global::Android.Runtime.Register("openStream", "()Ljava/io/InputStream;", "GetOpenStreamHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, Fresco.ImagePipeline.Base")]
		System.IO.Stream OpenStream ();

		[global::Android.Runtime.Register("read", "()[B", "GetReadHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, Fresco.ImagePipeline.Base")]
		byte[] Read ();

		[global::Android.Runtime.Register("size", "()J", "GetSizeHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, Fresco.ImagePipeline.Base")]
		long Size ();

	}
}
