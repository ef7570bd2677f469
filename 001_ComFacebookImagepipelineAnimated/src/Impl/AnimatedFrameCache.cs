/*
 * Exposes the Java AnimatedFrameCache class to managed code, with one managed member for each of
 * its five Java methods. Each call resolves its JNI method ID on the shared class reference the
 * first time, then packs its arguments on the stack. It then dispatches virtually on a plain
 * wrapper, or nonvirtually on the Java class when the managed type is a subclass, so the Java
 * implementation runs instead of looping back into the override. Each member also has a static
 * handler and an n_ callback that route calls from Java into a managed override. The only
 * constructor wraps an existing handle, so instances come from Java objects that already exist.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/impl/AnimatedFrameCache", DoNotGenerateAcw=true)]
	public class AnimatedFrameCache : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first read of class_ref; after that it holds the class reference found
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field does the lookup only while the field is zero and
				// stores the result, so later reads reuse it.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/impl/AnimatedFrameCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(): equal means a plain wrapper, anything else
		/// means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedFrameCache); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected AnimatedFrameCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']/method[@name='cache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference&lt;com.facebook.imagepipeline.image.CloseableImage&gt;']"
		[Register ("cache", "(ILcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;", "GetCache_ILcom_facebook_common_references_CloseableReference_Handler")]
		public unsafe virtual global::Com.Facebook.Common.References.CloseableReference Cache (int frameIndex, global::Com.Facebook.Common.References.CloseableReference imageRef)
		{
			// Zero means not yet looked up. The ID is resolved once against class_ref and shared
			// by every instance, since it is static.
			if (id_cache_ILcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_cache_ILcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "cache", "(ILcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
			try {
				// Slot 0 carries the int frame index and slot 1 the Java reference behind
				// imageRef, matching the (ILcom/...;) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (frameIndex);
				__args [1] = new JValue (imageRef);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// Example: a managed subclass overrides Cache and calls base.Cache, so it reaches
				// the else branch. A virtual call there would dispatch to the subclass's Java peer
				// and back into the override, looping. The call is therefore made nonvirtually on
				// ThresholdClass, and that branch looks the method ID up again on every call
				// instead of caching it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_cache_ILcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cache", "(ILcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps imageRef's managed wrapper reachable until the JNI call returns, so the GC
				// cannot finalize it and release its Java reference mid-call.
				GC.KeepAlive (imageRef);
			}
		}
		static IntPtr id_cache_ILcom_facebook_common_references_CloseableReference_;

		/// <summary>
		/// Delegate through which Java reaches a managed Cache override; the handler below creates
		/// it on first request.
		/// </summary>
		static Delegate cb_cache_ILcom_facebook_common_references_CloseableReference_;
#pragma warning disable 0169
		static Delegate GetCache_ILcom_facebook_common_references_CloseableReference_Handler ()
		{
			if (cb_cache_ILcom_facebook_common_references_CloseableReference_ == null)
				cb_cache_ILcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Cache_ILcom_facebook_common_references_CloseableReference_);
			return cb_cache_ILcom_facebook_common_references_CloseableReference_;
		}

		/// <summary>
		/// Java calls land here with raw handles. this and imageRef are wrapped with DoNotTransfer
		/// because the Java caller still owns those references. The managed result is converted
		/// into a new local reference that Java owns.
		/// </summary>
		static IntPtr n_Cache_ILcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, int frameIndex, IntPtr native_imageRef)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference imageRef = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_imageRef, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed Cache, so a subclass override runs here rather than the
			// Java method.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Cache (frameIndex, imageRef));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']"
		[Register ("contains", "(I)Z", "GetContains_IHandler")]
		public unsafe virtual bool Contains (int frameIndex)
		{
			// Example: Contains(3) on a plain wrapper resolves the (I)Z ID on the first call, puts
			// 3 in the single JValue slot and returns the Java boolean directly.
			if (id_contains_I == IntPtr.Zero)
				id_contains_I = JNIEnv.GetMethodID (class_ref, "contains", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameIndex);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_contains_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(I)Z"), __args);
			} finally {
			}
		}
		static IntPtr id_contains_I;

		static Delegate cb_contains_I;
#pragma warning disable 0169
		static Delegate GetContains_IHandler ()
		{
			if (cb_contains_I == null)
				cb_contains_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Contains_I);
			return cb_contains_I;
		}

		/// <summary>
		/// The int argument and the bool result cross as plain values, so only the this handle
		/// needs wrapping.
		/// </summary>
		static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int frameIndex)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (frameIndex);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']"
		[Register ("get", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGet_IHandler")]
		public unsafe virtual global::Com.Facebook.Common.References.CloseableReference Get (int frameIndex)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/facebook/common/references/CloseableReference;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameIndex);
				// Same virtual or nonvirtual choice as Cache. TransferLocalRef makes the returned
				// wrapper own the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_get_I;

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int frameIndex)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own new local reference to the result, separate from
			// the one the managed wrapper holds.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (frameIndex));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']/method[@name='getForReuse' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference ForReuse {
			// The Register attribute sits on the getter because Java's getForReuse is exposed as
			// the ForReuse property. A subclass overriding the property is reached through
			// GetGetForReuseHandler.
			[Register ("getForReuse", "()Lcom/facebook/common/references/CloseableReference;", "GetGetForReuseHandler")]
			get {
				if (id_getForReuse == IntPtr.Zero)
					id_getForReuse = JNIEnv.GetMethodID (class_ref, "getForReuse", "()Lcom/facebook/common/references/CloseableReference;");
				try {

					// The method takes no arguments, so the call is made without a JValue array.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getForReuse), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForReuse", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_getForReuse;

		static Delegate cb_getForReuse;
#pragma warning disable 0169
		static Delegate GetGetForReuseHandler ()
		{
			if (cb_getForReuse == null)
				cb_getForReuse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForReuse);
			return cb_getForReuse;
		}

		static IntPtr n_GetForReuse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so Java receives whatever a subclass override of
			// ForReuse returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ForReuse);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedFrameCache']/method[@name='onReusabilityChange' and count(parameter)=2 and parameter[1][@type='com.facebook.cache.common.CacheKey'] and parameter[2][@type='boolean']"
		[Register ("onReusabilityChange", "(Lcom/facebook/cache/common/CacheKey;Z)V", "GetOnReusabilityChange_Lcom_facebook_cache_common_CacheKey_ZHandler")]
		public unsafe virtual void OnReusabilityChange (global::Com.Facebook.Cache.Common.ICacheKey key, bool isReusable)
		{
			if (id_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z == IntPtr.Zero)
				id_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z = JNIEnv.GetMethodID (class_ref, "onReusabilityChange", "(Lcom/facebook/cache/common/CacheKey;Z)V");
			try {
				// Example: OnReusabilityChange(key, true) puts the key's Java reference in slot 0
				// and true in slot 1. It then takes the same virtual or nonvirtual path as the
				// other methods.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (key);
				__args [1] = new JValue (isReusable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReusabilityChange", "(Lcom/facebook/cache/common/CacheKey;Z)V"), __args);
			} finally {
				// Only key needs keeping alive; isReusable is a value with no Java reference
				// behind it.
				GC.KeepAlive (key);
			}
		}
		static IntPtr id_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z;

		static Delegate cb_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z;
#pragma warning disable 0169
		static Delegate GetOnReusabilityChange_Lcom_facebook_cache_common_CacheKey_ZHandler ()
		{
			if (cb_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z == null)
				cb_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z);
			return cb_onReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z;
		}

		/// <summary>
		/// Runs when Java calls onReusabilityChange on an object whose managed type overrides it.
		/// The method is void, so nothing is converted back.
		/// </summary>
		static void n_OnReusabilityChange_Lcom_facebook_cache_common_CacheKey_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool isReusable)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is wrapped as ICacheKey, giving either its registered managed peer or a new
			// wrapper, without taking over Java's reference.
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			__this.OnReusabilityChange (key, isReusable);
		}
#pragma warning restore 0169
	}
}
