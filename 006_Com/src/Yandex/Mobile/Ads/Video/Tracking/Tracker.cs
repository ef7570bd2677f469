/*
 * Exposes a Java ad-event tracker to .NET on Android through JNI. Each managed method caches a
 * Java method ID, packs its arguments into a JValue array and calls into Java. The static n_
 * methods and their delegate getters let Java call back into managed overrides. The Error event is
 * built on SetErrorListener: an IErrorListenerImplementor is handed to Java, kept through a weak
 * reference, and raises Error with an ErrorEventArgs when Java reports a tracking error. Events
 * holds the string event names that TrackAdEvent and TrackCreativeEvent take.
 */
#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Video.Tracking
{
	/// <summary>
	/// <para>Allows to tracks VAST-ad events: impressions, errors.</para>
	/// </summary>
	/// <java-name>
	/// com/yandex/mobile/ads/video/tracking/Tracker
	/// </java-name>
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/tracking/Tracker", DoNotGenerateAcw=true)]
	public class Tracker : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI class reference; FindClass fills it on the first read of class_ref and reuses
		/// it afterwards, so the class lookup happens once per process.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/video/tracking/Tracker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and .NET type at which this binding
		/// stops; the method wrappers compare GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tracker); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object; transfer says whether this
		/// wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Tracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set there is a Java object already, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type so that Java calls reach its overrides; only an exact
				// Tracker uses the cached Tracker constructor ID.
				if (GetType () != typeof (Tracker)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps so the handle is attached to this wrapper
					// before the Java constructor body runs, letting callbacks made during
					// construction find the managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A method ID stays valid as long as its class is loaded, so it is looked up once
				// and kept in a static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Tracker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The context is the single constructor argument; the JValue array lives on the
				// stack only for the duration of this constructor call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);

				if (GetType () != typeof (Tracker)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Same one-time caching as the no-argument constructor, under its own field
				// because the signature differs.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate returned to the runtime when a subclass overrides setErrorListener; the
		/// Register attribute on SetErrorListener names the getter below.
		/// </summary>
		static Delegate cb_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_ == null)
				cb_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_);
			return cb_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_;
		}

		/// <summary>
		/// Entry point Java calls on a subclass's Java object: it finds the managed wrappers for
		/// the Java this and the listener without taking ownership of either reference and forwards
		/// to the virtual SetErrorListener.
		/// </summary>
		static void n_SetErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
		{
			global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener errorListener = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorListener (errorListener);
		}
#pragma warning restore 0169

		static IntPtr id_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_;
		/// <java-name>
		/// setErrorListener
		/// </java-name>
		[global::Android.Runtime.Register ("setErrorListener", "(Lcom/yandex/mobile/ads/video/tracking/Tracker$ErrorListener;)V", "GetSetErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_Handler")]
		public virtual unsafe void SetErrorListener (global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener errorListener)
		{
			if (id_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_ == IntPtr.Zero)
				id_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "setErrorListener", "(Lcom/yandex/mobile/ads/video/tracking/Tracker$ErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorListener);
			// An exact Tracker can use a normal virtual call. For a managed subclass, the Java
			// implementation is called nonvirtually; a virtual call would dispatch to the
			// subclass's Java override, which calls back into managed code and returns here in a
			// loop. The nonvirtual branch looks its method ID up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setErrorListener_Lcom_yandex_mobile_ads_video_tracking_Tracker_ErrorListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorListener", "(Lcom/yandex/mobile/ads/video/tracking/Tracker$ErrorListener;)V"), __args);
		}

		static Delegate cb_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_Handler ()
		{
			if (cb_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_ == null)
				cb_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_);
			return cb_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the event name as a jstring; GetString copies it into a .NET string before
		/// the virtual TrackAdEvent runs.
		/// </summary>
		static void n_TrackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad, IntPtr native_eventName)
		{
			global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mobile.Ads.Video.Models.AD.VideoAd ad = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Models.AD.VideoAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			__this.TrackAdEvent (ad, eventName);
		}
#pragma warning restore 0169

		static IntPtr id_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_;
		/// <java-name>
		/// trackAdEvent
		/// </java-name>
		[global::Android.Runtime.Register ("trackAdEvent", "(Lcom/yandex/mobile/ads/video/models/ad/VideoAd;Ljava/lang/String;)V", "GetTrackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackAdEvent (global::Com.Yandex.Mobile.Ads.Video.Models.AD.VideoAd ad, string eventName)
		{
			if (id_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_ == IntPtr.Zero)
				id_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackAdEvent", "(Lcom/yandex/mobile/ads/video/models/ad/VideoAd;Ljava/lang/String;)V");
			// A new local Java string is made on every call and deleted in the finally block, so
			// repeated tracking calls do not pile up local references, even when the Java call
			// throws.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ad);
				__args [1] = new JValue (native_eventName);
				// Same virtual-or-nonvirtual choice as in SetErrorListener, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackAdEvent_Lcom_yandex_mobile_ads_video_models_ad_VideoAd_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackAdEvent", "(Lcom/yandex/mobile/ads/video/models/ad/VideoAd;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		static Delegate cb_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_Handler ()
		{
			if (cb_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_ == null)
				cb_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_);
			return cb_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirror of the ad-event callback, resolving a Creative wrapper instead of a VideoAd.
		/// </summary>
		static void n_TrackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creative, IntPtr native_eventName)
		{
			global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mobile.Ads.Video.Models.AD.Creative creative = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Models.AD.Creative> (native_creative, JniHandleOwnership.DoNotTransfer);
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			__this.TrackCreativeEvent (creative, eventName);
		}
#pragma warning restore 0169

		static IntPtr id_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_;
		/// <java-name>
		/// trackCreativeEvent
		/// </java-name>
		[global::Android.Runtime.Register ("trackCreativeEvent", "(Lcom/yandex/mobile/ads/video/models/ad/Creative;Ljava/lang/String;)V", "GetTrackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackCreativeEvent (global::Com.Yandex.Mobile.Ads.Video.Models.AD.Creative creative, string eventName)
		{
			if (id_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_ == IntPtr.Zero)
				id_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackCreativeEvent", "(Lcom/yandex/mobile/ads/video/models/ad/Creative;Ljava/lang/String;)V");
			// The jstring is created and released exactly as in TrackAdEvent.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (creative);
				__args [1] = new JValue (native_eventName);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackCreativeEvent_Lcom_yandex_mobile_ads_video_models_ad_Creative_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackCreativeEvent", "(Lcom/yandex/mobile/ads/video/models/ad/Creative;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		/// <summary>
		/// Weakly holds the implementor last handed to Java, so the event accessors can reuse it
		/// without this wrapper keeping it alive.
		/// </summary>
		WeakReference weak_implementor_SetErrorListener;

		public event EventHandler<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.ErrorEventArgs> Error {
			// EventHelper reuses a live implementor held in the weak reference; if there is none,
			// it creates one with __CreateIErrorListenerImplementor and passes it to Java through
			// SetErrorListener. The new handler is then chained onto the implementor's Handler
			// delegate.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener, global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor>(
						ref weak_implementor_SetErrorListener,
						__CreateIErrorListenerImplementor,
						SetErrorListener,
						__h => __h.Handler += value);
			}
			// The handler is removed from the implementor's delegate, and once __IsEmpty reports
			// no handlers left, the Java listener is cleared by calling SetErrorListener with
			// null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener, global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor>(
						ref weak_implementor_SetErrorListener,
						global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor.__IsEmpty,
						__v => SetErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this Tracker as sender, so Error handlers receive the wrapper the event was
		/// attached to.
		/// </summary>
		global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java ErrorListener that has no managed implementation, so calls made from .NET
		/// go to the Java object; the IErrorListener Register attribute points the runtime at this
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/tracking/Tracker$ErrorListener", DoNotGenerateAcw=true)]
		internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {

			/// <summary>
			/// Loaded once, when the type is initialised, and only used by Validate for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/yandex/mobile/ads/video/tracking/Tracker$ErrorListener");

			IntPtr class_ref;

			public static global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a Java object of the wrong
			/// type fails with an InvalidCastException naming both classes instead of being
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mobile.ads.video.tracking.Tracker.ErrorListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference made in the constructor before the base releases
			/// the object handle; zeroing the field keeps a second Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Uses the object's runtime class rather than the interface class, promoted to a
				// global reference so it outlives the current JNI frame; the local reference is
				// then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike Tracker, the threshold class is per instance: the concrete Java class of the
			/// wrapped listener.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IErrorListenerInvoker); }
			}

			static Delegate cb_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_;
#pragma warning disable 0169
			static Delegate GetOnTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_Handler ()
			{
				if (cb_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_ == null)
					cb_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_);
				return cb_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_;
			}

			/// <summary>
			/// Java-to-managed entry for onTrackingError; the Register attribute string names this
			/// handler's getter together with its declaring type and assembly.
			/// </summary>
			static void n_OnTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackingError (p0);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("onTrackingError", "(Lcom/yandex/mobile/ads/video/VideoAdError;)V", "GetOnTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_Handler:Com.Yandex.Mobile.Ads.Video.Tracking.Tracker/IErrorListenerInvoker, YaMobileAds")]
			public unsafe void OnTrackingError (global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0)
			{
				// Looked up against this object's own class and cached per instance, because
				// different invokers may wrap listeners of different Java classes.
				if (id_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_ == IntPtr.Zero)
					id_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_ = JNIEnv.GetMethodID (class_ref, "onTrackingError", "(Lcom/yandex/mobile/ads/video/VideoAdError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_, __args);
			}

			IntPtr id_onTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_;
		}

		/// <summary>
		/// Carries the error object from a Java onTrackingError callback to Error handlers through
		/// P0.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			public ErrorEventArgs (global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0)
			{
				this.p0 = p0;
			}

			global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0;
			public global::Com.Yandex.Mobile.Ads.Video.VideoAdError P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener backed by a Java object of the registered name; when Java calls
		/// onTrackingError on that object, the call arrives at OnTrackingError here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mobile/ads/video/tracking/Tracker_ErrorListenerImplementor")]
		internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {

			object sender;

			public EventHandler<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.ErrorEventArgs> Handler;

			/// <summary>
			/// The Java object is allocated in the base-constructor argument and finished once the
			/// managed side exists; sender is what handlers receive.
			/// </summary>
			public IErrorListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/yandex/mobile/ads/video/tracking/Tracker_ErrorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnTrackingError (global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0)
			{
				// The delegate is copied to a local first, so a handler removed on another thread
				// between the check and the call cannot leave a null to invoke. With no handlers,
				// the error is dropped.
				EventHandler<global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.ErrorEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.ErrorEventArgs (p0));
			}

			/// <summary>
			/// Used by the Error remove accessor to decide when the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Yandex.Mobile.Ads.Video.Tracking.Tracker.IErrorListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// <para>You can use <see cref="F:com.yandex.mobile.ads.video.tracking.Tracker.Events.AD_IMPRESSION" /> and <see cref="M:com.yandex.mobile.ads.video.tracking.Tracker.trackAdEvent(com.yandex.mobile.ads.video.models.ad.VideoAd,java.lang.String)" /> for tracking AD related events and <see cref="F:com.yandex.mobile.ads.video.tracking.Tracker.Events.CREATIVE_COMPLETE" /> and <see cref="M:com.yandex.mobile.ads.video.tracking.Tracker.trackCreativeEvent(com.yandex.mobile.ads.video.models.ad.Creative,java.lang.String)" /> for tracking Creative related events.</para>
		/// </summary>
		/// <java-name>
		/// com/yandex/mobile/ads/video/tracking/Tracker$Events
		/// </java-name>
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/tracking/Tracker$Events", DoNotGenerateAcw=true)]
		public class Events : global::Java.Lang.Object {
			/// <summary>
			/// <para>Event for tracking AD impression. When this event would be fired AD would be counted as impressioned.</para>
			/// </summary>
			[global::Android.Runtime.Register ("AD_IMPRESSION")]
			public const string AdImpression = (string) "impression";

			/// <summary>
			/// <para>Event for tracking Creative clicks. Should be dispatched when user clicks on media file (if it clickable).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_CLICK_TRACKING")]
			public const string CreativeClickTracking = (string) "clickTracking";

			/// <summary>
			/// <para>Tracking AD close event. Should be dispatched when player closes interstitial (fullscreen) player after ad playback is finished or it was user action to not play ad.</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_CLOSE")]
			public const string CreativeClose = (string) "close";

			/// <summary>
			/// <para>Event for tracking Creative collapse. Should be dispatched when interstitial (fullscreen) creative returns to initial state (i.e. to non-fullscreen state).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_COLLAPSE")]
			public const string CreativeCollapse = (string) "collapse";

			/// <summary>
			/// <para>Event for tracking Creative complete playback event. Should be dispatched after Creative playback completes (after all milestone checkins).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_COMPLETE")]
			public const string CreativeComplete = (string) "complete";

			/// <summary>
			/// <para>Event for tracking Creative expansion. Should be dispatched when interstitial (fullscreen) creative expands.</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_EXPAND")]
			public const string CreativeExpand = (string) "expand";

			/// <summary>
			/// <para>Event for tracking Creative first quartile playback event. Should be dispatched in the middle of first quartile of video Creative final duration (considering skipped part).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_FIRST_QUARTILE")]
			public const string CreativeFirstQuartile = (string) "firstQuartile";

			/// <summary>
			/// <para>Event for tracking Creative fullscreening. Should be dispatched when interstitial creative size changes to fullscreen geometry.</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_FULLSCREEN")]
			public const string CreativeFullscreen = (string) "fullscreen";

			/// <summary>
			/// <para>Event for tracking Creative mid playback event. Should be dispatched in the middle of video Creative final duration (considering skipped part).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_MIDPOINT")]
			public const string CreativeMidpoint = (string) "midpoint";

			/// <summary>
			/// <para>Event for tracking Creative mute. Should be dispatched when Creative has mute enabled (becomes silent).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_MUTE")]
			public const string CreativeMute = (string) "mute";

			/// <summary>
			/// <para>Event for tracking Creative start playback event.</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_START")]
			public const string CreativeStart = (string) "start";

			/// <summary>
			/// <para>Event for tracking Creative third quartile playback event. Should be dispatched in the middle of third quartile of video Creative final duration (considering skipped part).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_THIRD_QUARTILE")]
			public const string CreativeThirdQuartile = (string) "thirdQuartile";

			/// <summary>
			/// <para>Event for tracking Creative unmuting. Should be dispatched when Creative is unmuted (its sound is restored).</para>
			/// </summary>
			[global::Android.Runtime.Register ("CREATIVE_UNMUTE")]
			public const string CreativeUnmute = (string) "unmute";
			/// <summary>
			/// Cached reference to the nested Java Events class, filled on first use like
			/// Tracker's.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/yandex/mobile/ads/video/tracking/Tracker$Events", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Events); }
			}

			/// <summary>
			/// Wraps an existing Java Events object; transfer decides ownership of the reference.
			/// </summary>
			protected Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Events () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// As in Tracker, a managed subclass gets a Java object of its own registered
					// type instead of the cached constructor ID.
					if (GetType () != typeof (Events)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Listener interface for tracking results. Implement it as an anonymous class with no-op operations if you are not interested in tracking results.</para>
		/// </summary>
		/// <java-name>
		/// com/yandex/mobile/ads/video/tracking/Tracker$ErrorListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/tracking/Tracker$ErrorListener", "", "Com.Yandex.Mobile.Ads.Video.Tracking.Tracker/IErrorListenerInvoker")]
		public interface IErrorListener : IJavaObject, IDisposable {
			/// <summary>
			/// Implemented by IErrorListenerImplementor for the Error event and by
			/// IErrorListenerInvoker for listeners implemented in Java.
			/// </summary>
			[global::Android.Runtime.Register ("onTrackingError", "(Lcom/yandex/mobile/ads/video/VideoAdError;)V", "GetOnTrackingError_Lcom_yandex_mobile_ads_video_VideoAdError_Handler:Com.Yandex.Mobile.Ads.Video.Tracking.Tracker/IErrorListenerInvoker, YaMobileAds")]
			void OnTrackingError (global::Com.Yandex.Mobile.Ads.Video.VideoAdError p0);

		}
	}
}
#pragma warning restore 1591
