/*
 * Binds the Java cache key interface, exposing its URI string, a URI containment test, and the
 * Java equals, hashCode and toString methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Common;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/common/CacheKey", "", "Com.Facebook.Cache.Common.ICacheKeyInvoker")]
public interface ICacheKey : IJavaObject
{
	string UriString
	{
		[global::Android.Runtime.Register("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Fresco.ImagePipeline.Base")] get;
	}

	[global::Android.Runtime.Register("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Fresco.ImagePipeline.Base")]
	bool ContainsUri(global::Android.Net.Uri p0);

	/// <summary>
	/// Because it takes Java.Lang.Object, this is an overload beside System.Object.Equals. The
	/// Register attribute ties it to Java equals, so comparisons made on the Java side reach the
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Fresco.ImagePipeline.Base")]
	bool Equals(global::Java.Lang.Object p0);

	[global::Android.Runtime.Register("hashCode", "()I", "GetGetHashCodeHandler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Fresco.ImagePipeline.Base")]
	int GetHashCode();

	[global::Android.Runtime.Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Fresco.ImagePipeline.Base")]
	string ToString();
}
