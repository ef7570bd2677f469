/*
 * Binds the Java memory cache interface, whose type parameters K and V are recorded only in
 * JavaTypeParameters. The interface is not generic in .NET, so Contains takes any
 * Java.Lang.Object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Cache;

[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/cache/MemoryCache", "", "Com.Facebook.Imagepipeline.Cache.IMemoryCacheInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "K", "V" })]
public interface IMemoryCache : IJavaObject
{

	[global::Android.Runtime.Register("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheInvoker, Fresco.ImagePipeline.Base")]
	bool Contains(global::Java.Lang.Object p0);
}
