/*
 * Binds a Java callback whose single method receives a java.io.OutputStream, surfaced here as
 * System.IO.Stream for a managed implementation to write into.
 */
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Common;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/common/WriterCallback", "", "Com.Facebook.Cache.Common.IWriterCallbackInvoker")]
public interface IWriterCallback : IJavaObject
{

	[global::Android.Runtime.Register("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler:Com.Facebook.Cache.Common.IWriterCallbackInvoker, Fresco.ImagePipeline.Base")]
	void Write(global::System.IO.Stream p0);
}
