/*
 * Binds the Java cache event type as a read-only .NET interface. Every member is a property whose
 * getter alone carries the Register attribute, so each one maps to a no-argument Java getX method.
 * Events of this type are handed to the callbacks of the cache event listener interface.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Common;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/common/CacheEvent", "", "Com.Facebook.Cache.Common.ICacheEventInvoker")]
public interface ICacheEvent : IJavaObject
{

	ICacheKey CacheKey
	{
		[global::Android.Runtime.Register("getCacheKey", "()Lcom/facebook/cache/common/CacheKey;", "GetGetCacheKeyHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	long CacheLimit
	{
		[global::Android.Runtime.Register("getCacheLimit", "()J", "GetGetCacheLimitHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	long CacheSize
	{
		[global::Android.Runtime.Register("getCacheSize", "()J", "GetGetCacheSizeHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	/// <summary>
	/// The nested Java type CacheEventListener$EvictionReason appears in .NET under the flattened
	/// name CacheEventListenerEvictionReason.
	/// </summary>
	global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason EvictionReason
	{
		[global::Android.Runtime.Register("getEvictionReason", "()Lcom/facebook/cache/common/CacheEventListener$EvictionReason;", "GetGetEvictionReasonHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	/// <summary>
	/// The JNI signature types this as java.io.IOException, so the getter yields a Java exception
	/// object, not a .NET exception.
	/// </summary>
	global::Java.IO.IOException Exception
	{
		[global::Android.Runtime.Register("getException", "()Ljava/io/IOException;", "GetGetExceptionHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	long ItemSize
	{
		[global::Android.Runtime.Register("getItemSize", "()J", "GetGetItemSizeHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}

	string ResourceId
	{
		[global::Android.Runtime.Register("getResourceId", "()Ljava/lang/String;", "GetGetResourceIdHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Fresco.ImagePipeline.Base")] get;
	}
}
