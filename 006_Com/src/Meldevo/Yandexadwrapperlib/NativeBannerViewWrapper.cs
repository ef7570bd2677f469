/*
 * Wraps a Java FrameLayout subclass so managed code can build it and call its createLoader and
 * loadAdMap methods, and so managed subclasses can override those methods and be called from Java.
 * Each managed call turns its arguments into JNI values, looks up the Java method ID on first use,
 * invokes the Java method, then frees the local references it made. Calls from Java take the
 * reverse path: a handler getter builds a delegate around an n_ method, which turns JNI handles
 * back into managed objects and calls the virtual managed method. CreateLoader takes an
 * IAdEventListenerWrapper as its listener.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Meldevo.Yandexadwrapperlib
{
	/// <summary>
	/// Представление на основе яндекс рекламы.
	/// </summary>
	/// <seealso cref="Android.Widget.FrameLayout" />
	[global::Android.Runtime.Register ("com/meldevo/yandexadwrapperlib/NativeBannerViewWrapper", DoNotGenerateAcw=true)]
	public class NativeBannerViewWrapper : global::Android.Widget.FrameLayout {

		/// <summary>
		/// Cached JNI class reference. The first read of class_ref fills it, and every later read
		/// reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero, and it
				// stores the result through the ref parameter, so the lookup happens once.
				return JNIEnv.FindClass ("com/meldevo/yandexadwrapperlib/NativeBannerViewWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the call sites below which Java class and which
		/// managed type this wrapper binds, so they can tell when the running object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeBannerViewWrapper); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. Ownership
		/// of the reference follows transfer, and no Java constructor runs.
		/// </summary>
		protected NativeBannerViewWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One-argument constructor method ID. It is looked up on the first direct construction of
		/// this exact type and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevo.yandexadwrapperlib']/class[@name='NativeBannerViewWrapper']/constructor[@name='NativeBannerViewWrapper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NativeBannerViewWrapper (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already attached this object to a Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass has its own Java type, so the instance is created from that type
			// by signature. Using this class's constructor ID would instead create a plain
			// NativeBannerViewWrapper and lose the subclass's overrides.
			if (GetType () != typeof (NativeBannerViewWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the instance that
				// StartCreateInstance allocated. The two steps mean the handle is already set on
				// this object before Java code can call back into it.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which takes over
			// responsibility for releasing it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached ID of the two-argument constructor, which uses the Context and AttributeSet
		/// signature that Android uses when it inflates views from layout XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevo.yandexadwrapperlib']/class[@name='NativeBannerViewWrapper']/constructor[@name='NativeBannerViewWrapper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NativeBannerViewWrapper (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			// Same subclass split as the one-argument constructor, with the attribute set as the
			// second argument.
			if (GetType () != typeof (NativeBannerViewWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Cached ID of the three-argument constructor. defStyleAttr is passed unchanged as a Java
		/// int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevo.yandexadwrapperlib']/class[@name='NativeBannerViewWrapper']/constructor[@name='NativeBannerViewWrapper' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe NativeBannerViewWrapper (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			__args [2] = new JValue (defStyleAttr);
			if (GetType () != typeof (NativeBannerViewWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// The delegate is cached after the first request, so every Java call into createLoader
		/// reuses the same marshaling wrapper.
		/// </summary>
		static Delegate cb_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this getter through the name given in CreateLoader's Register
		/// attribute, not through a direct call.
		/// </summary>
		static Delegate GetCreateLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_Handler ()
		{
			if (cb_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_ == null)
				cb_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_);
			return cb_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java to managed code. native__this and each argument are
		/// borrowed references (DoNotTransfer), so none of them are freed here.
		/// </summary>
		static void n_CreateLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationContect, IntPtr native_blockId, IntPtr native_simpleListenerWrapper, IntPtr native_imageSize)
		{
			NativeBannerViewWrapper __this = Java.Lang.Object.GetObject<Com.Meldevo.Yandexadwrapperlib.NativeBannerViewWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context applicationContect = Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContect, JniHandleOwnership.DoNotTransfer);
			string blockId = JNIEnv.GetString (native_blockId, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapper simpleListenerWrapper = Java.Lang.Object.GetObject<global::Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapper> (native_simpleListenerWrapper, JniHandleOwnership.DoNotTransfer);
			string[] imageSize = (string[]) JNIEnv.GetArray (native_imageSize, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Calling the virtual method lets a managed override run. Without an override, the
			// call goes back to Java through CreateLoader below.
			__this.CreateLoader (applicationContect, blockId, simpleListenerWrapper, imageSize);
			// Writes any element changes the managed code made back into the caller's Java array,
			// so both sides stay in step. This step is skipped when there is no array.
			if (imageSize != null)
				JNIEnv.CopyArray (imageSize, native_imageSize);
		}
#pragma warning restore 0169

		static IntPtr id_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_;
		/// <summary>
		/// Because of params, callers may pass the image sizes as separate strings. For example,
		/// CreateLoader(ctx, id, listener, "a", "b") builds a two-element array, which becomes a
		/// Java String[] of length 2.
		/// </summary>
		[Register ("createLoader", "(Landroid/content/Context;Ljava/lang/String;Lcom/meldevo/yandexadwrapperlib/AdEventListenerWrapper;[Ljava/lang/String;)V", "GetCreateLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_Handler")]
		public virtual unsafe void CreateLoader (global::Android.Content.Context applicationContect, string blockId, global::Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapper simpleListenerWrapper, params string[] imageSize)
		{
			if (id_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_ == IntPtr.Zero)
				id_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createLoader", "(Landroid/content/Context;Ljava/lang/String;Lcom/meldevo/yandexadwrapperlib/AdEventListenerWrapper;[Ljava/lang/String;)V");
			// NewString and NewArray create local references that the finally block must release.
			// Without that release, repeated calls on a thread that stays in managed code would
			// fill the JNI local-reference table.
			IntPtr native_blockId = JNIEnv.NewString (blockId);
			IntPtr native_imageSize = JNIEnv.NewArray (imageSize);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (applicationContect);
				__args [1] = new JValue (native_blockId);
				__args [2] = new JValue (simpleListenerWrapper);
				__args [3] = new JValue (native_imageSize);
			// When the object's exact type is this class, a normal virtual Java call is made with
			// the cached ID. For a managed subclass, the call is non-virtual on this class's Java
			// method, with the ID looked up on every call. The non-virtual call lets an override
			// that calls base.CreateLoader reach the Java implementation instead of being
			// dispatched back into itself.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createLoader_Landroid_content_Context_Ljava_lang_String_Lcom_meldevo_yandexadwrapperlib_AdEventListenerWrapper_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createLoader", "(Landroid/content/Context;Ljava/lang/String;Lcom/meldevo/yandexadwrapperlib/AdEventListenerWrapper;[Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_blockId);
				if (imageSize != null) {
					// Copies the Java array back into imageSize, so element changes made by the
					// Java method show up in the caller's array, and then frees the reference.
					// This step is skipped when imageSize is null.
					JNIEnv.CopyArray (native_imageSize, imageSize);
					JNIEnv.DeleteLocalRef (native_imageSize);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into loadAdMap, built on first request in the same way as
		/// the createLoader one.
		/// </summary>
		static Delegate cb_loadAdMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLoadAdMap_Ljava_util_Map_Handler ()
		{
			if (cb_loadAdMap_Ljava_util_Map_ == null)
				cb_loadAdMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAdMap_Ljava_util_Map_);
			return cb_loadAdMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Turns the Java Map into an IDictionary of strings and passes it to the virtual
		/// LoadAdMap, so an override sees the entries Java passed.
		/// </summary>
		static void n_LoadAdMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adRequestMap)
		{
			NativeBannerViewWrapper __this = Java.Lang.Object.GetObject<Com.Meldevo.Yandexadwrapperlib.NativeBannerViewWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> adRequestMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_adRequestMap, JniHandleOwnership.DoNotTransfer);
			__this.LoadAdMap (adRequestMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// loadAdMap method ID, cached on the first call that takes the virtual path.
		/// </summary>
		static IntPtr id_loadAdMap_Ljava_util_Map_;
		[Register ("loadAdMap", "(Ljava/util/Map;)V", "GetLoadAdMap_Ljava_util_Map_Handler")]
		public virtual unsafe void LoadAdMap (global::System.Collections.Generic.IDictionary<string, string> adRequestMap)
		{
			if (id_loadAdMap_Ljava_util_Map_ == IntPtr.Zero)
				id_loadAdMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "loadAdMap", "(Ljava/util/Map;)V");
			// The dictionary becomes a Java Map through a local reference owned by this method,
			// which the finally block frees even if the call throws.
			IntPtr native_adRequestMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (adRequestMap);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_adRequestMap);
			// Same dispatch split as CreateLoader: the non-virtual call for managed subclasses
			// stops base calls from looping back into the override.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_loadAdMap_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAdMap", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adRequestMap);
			}
		}

	}
}
