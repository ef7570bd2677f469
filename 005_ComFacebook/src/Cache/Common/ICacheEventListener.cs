/*
 * Binds the Java cache event listener interface, whose eight callbacks are each mapped to a Java
 * method. Seven of them receive a single cache event, and onCleared takes none. Java reaches a
 * managed implementation through the handler named before the colon in each connector, found on
 * the invoker type in the Fresco.ImagePipeline.Base assembly.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Common;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/common/CacheEventListener", "", "Com.Facebook.Cache.Common.ICacheEventListenerInvoker")]
public interface ICacheEventListener : IJavaObject
{
	/// <summary>
	/// The JNI signature ()V means no arguments and no return value, unlike the other callbacks,
	/// which each carry a cache event.
	/// </summary>
	[global::Android.Runtime.Register("onCleared", "()V", "GetOnClearedHandler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnCleared();

	/// <summary>
	/// Each event callback has the signature (Lcom/facebook/cache/common/CacheEvent;)V, so the Java
	/// event object arrives as the managed ICacheEvent p0 and nothing is returned.
	/// </summary>
	[global::Android.Runtime.Register("onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnEviction(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	[global::Android.Runtime.Register("onHit", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnHit(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	[global::Android.Runtime.Register("onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnMiss(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	[global::Android.Runtime.Register("onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnReadException(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	/// <summary>
	/// Write attempt, write success and write exception are reported by three separate callbacks of
	/// the same shape, and each needs its own handler name.
	/// </summary>
	[global::Android.Runtime.Register("onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnWriteAttempt(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	[global::Android.Runtime.Register("onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnWriteException(global::Com.Facebook.Cache.Common.ICacheEvent p0);

	[global::Android.Runtime.Register("onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Fresco.ImagePipeline.Base")]
	void OnWriteSuccess(global::Com.Facebook.Cache.Common.ICacheEvent p0);
}
