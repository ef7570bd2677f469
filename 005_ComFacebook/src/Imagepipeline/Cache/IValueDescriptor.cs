/*
 * Binds the Java value descriptor interface, which is generic in V only on the Java side. Its one
 * method takes a value as Java.Lang.Object and returns a size in bytes as a 32-bit int (JNI type
 * I).
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Cache;

[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/cache/ValueDescriptor", "", "Com.Facebook.Imagepipeline.Cache.IValueDescriptorInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "V" })]
public interface IValueDescriptor : IJavaObject
{

	[global::Android.Runtime.Register("getSizeInBytes", "(Ljava/lang/Object;)I", "GetGetSizeInBytes_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.IValueDescriptorInvoker, Fresco.ImagePipeline.Base")]
	int GetSizeInBytes(global::Java.Lang.Object p0);
}
