/*
 * Binds the Java cache error logger interface to .NET, with one method mapped to Java logError
 * through its JNI signature.
 */
using System;
using System.Runtime.CompilerServices;
#nullable enable
#pragma warning disable CA1416  // This is a supported-OS-only binding
namespace Com.Facebook.Cache.Common {
	[global::Android.Runtime.RegisterAttribute("com/facebook/cache/common/CacheErrorLogger", "", "Com.Facebook.Cache.Common.ICacheErrorLoggerInvoker")]
	public interface ICacheErrorLogger : global::Android.Runtime.IJavaObject {


		/// <summary>
		/// The signature lists, in order, the nested error category type, a java.lang.Class, a
		/// String and a Throwable, and returns void; these match p0 to p3.
		/// </summary>
		[global::Android.Runtime.Register("logError", "(Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Cache.Common.ICacheErrorLoggerInvoker, Fresco.ImagePipeline.Base")]
		void LogError (global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory p0, global::Java.Lang.Class p1, string p2, global::Java.Lang.Throwable p3);

	}
}
