/*
 * Lets managed code create or wrap instances of the registered Java class and call two of its
 * static methods. Each call resolves and caches its JNI class and method IDs on first use. It then
 * packs the arguments into a stack-allocated JValue array in Java signature order, calls through
 * JNIEnv, and wraps any Java reference that comes back in a managed object.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Activitylistener {
	[global::Android.Runtime.RegisterAttribute ("com/facebook/common/activitylistener/ActivityListenerManager", DoNotGenerateAcw=true)]
	public class ActivityListenerManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first class_ref read; later reads reuse this cached class
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/activitylistener/ActivityListenerManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActivityListenerManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer says
		/// whether the wrapper takes that reference over.
		/// </summary>
		protected ActivityListenerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public ActivityListenerManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so Java gets the subclass's class and not this one.
			if (GetType () != typeof (ActivityListenerManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once. StartCreateInstance returns a local reference,
			// TransferLocalRef hands it to the wrapper, and only then does FinishCreateInstance
			// run the Java constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getListenableActivity_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute ("getListenableActivity", "(Landroid/content/Context;)Lcom/facebook/common/activitylistener/ListenableActivity;", "")]
		public static unsafe global::Com.Facebook.Common.Activitylistener.IListenableActivity? GetListenableActivity (global::Android.Content.Context? context)
		{
			if (id_getListenableActivity_Landroid_content_Context_ == IntPtr.Zero)
				id_getListenableActivity_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getListenableActivity", "(Landroid/content/Context;)Lcom/facebook/common/activitylistener/ListenableActivity;");
			// One JValue per Java parameter, held on the stack for this call only.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// TransferLocalRef makes the wrapper the owner of the local reference the static call
			// returned.
			global::Com.Facebook.Common.Activitylistener.IListenableActivity? __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IListenableActivity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getListenableActivity_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the managed context alive until the Java call returns, so its Java reference
			// stays valid throughout the call.
			GC.KeepAlive (context);
			return __ret;
		}

		static IntPtr id_register_Lcom_facebook_common_activitylistener_ActivityListener_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute ("register", "(Lcom/facebook/common/activitylistener/ActivityListener;Landroid/content/Context;)V", "")]
		public static unsafe void Register (global::Com.Facebook.Common.Activitylistener.IActivityListener? activityListener, global::Android.Content.Context? context)
		{
			if (id_register_Lcom_facebook_common_activitylistener_ActivityListener_Landroid_content_Context_ == IntPtr.Zero)
				id_register_Lcom_facebook_common_activitylistener_ActivityListener_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "register", "(Lcom/facebook/common/activitylistener/ActivityListener;Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [2];
			// Slots follow the Java signature: listener first, context second.
			__args [0] = new JValue (activityListener);
			__args [1] = new JValue (context);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_register_Lcom_facebook_common_activitylistener_ActivityListener_Landroid_content_Context_, __args);
			GC.KeepAlive (activityListener);
			GC.KeepAlive (context);
		}

	}
}
