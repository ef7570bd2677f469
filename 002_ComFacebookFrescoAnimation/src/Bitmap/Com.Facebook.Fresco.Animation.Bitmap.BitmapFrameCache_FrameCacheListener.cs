#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Fresco.Animation.Bitmap {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']"
	[Register ("com/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener", DoNotGenerateAcw=true)]
	public partial interface IBitmapFrameCacheFrameCacheListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']/method[@name='onFrameCached' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='int']]"
		[Register ("onFrameCached", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V", "GetOnFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerInvoker, Fresco.Animated.Drawable")]
		void OnFrameCached (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap']/interface[@name='BitmapFrameCache.FrameCacheListener']/method[@name='onFrameEvicted' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='int']]"
		[Register ("onFrameEvicted", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V", "GetOnFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler:Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerInvoker, Fresco.Animated.Drawable")]
		void OnFrameEvicted (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1);

	}

	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener", DoNotGenerateAcw=true)]
	internal class IBitmapFrameCacheFrameCacheListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener {
		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is created in the
		/// constructor and deleted in Dispose, and both method ID lookups resolve against it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The interface class, looked up once when the type is initialized. Validate uses it only
		/// for the instance-of check.
		/// </summary>
		static nint java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener");

		/// <summary>
		/// Hands the wrapped object's class and this wrapper's managed type to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapFrameCacheFrameCacheListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer says whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected with InvalidCastException before any wrapper state exists.
		/// The message names the object's actual Java class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.bitmap.BitmapFrameCache.FrameCacheListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose skips the
		/// delete. The base is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapFrameCacheFrameCacheListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference for the life of the wrapper, and the
			// local one is freed at once.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Static delegate shared by all instances. The runtime asks for it when Java calls
		/// onFrameCached on a managed implementation, and the getter below builds it on the first
		/// request.
		/// </summary>
		static Delegate? cb_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this getter, and that name is how the runtime
		/// finds it. CreateDelegate wraps the static n_ method in a delegate that can serve as the
		/// native implementation.
		/// </summary>
		static Delegate GetOnFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler ()
		{
			if (cb_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I == null)
				cb_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I);
			return cb_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
		}

		static void n_OnFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Both handles are borrowed from the JNI frame, hence DoNotTransfer. A null Java cache
			// argument becomes null here, and the ! only silences the nullable warning before the
			// value is passed on.
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameCached (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
		public unsafe void OnFrameCached (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			if (id_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I == IntPtr.Zero)
				id_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I = JNIEnv.GetMethodID (class_ref, "onFrameCached", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V");
			// Arguments go into a two-slot stack buffer in descriptor order: slot 0 holds the
			// cache object and slot 1 the int, matching (Lcom/...;I)V with a void result.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onFrameCached_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I, __args);
		}

		/// <summary>
		/// Same pattern as onFrameCached, serving Java calls to onFrameEvicted on a managed
		/// implementation.
		/// </summary>
		static Delegate? cb_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
#pragma warning disable 0169
		static Delegate GetOnFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_IHandler ()
		{
			if (cb_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I == null)
				cb_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I);
			return cb_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
		}

		static void n_OnFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameEvicted (p0!, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I;
		public unsafe void OnFrameEvicted (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			if (id_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I == IntPtr.Zero)
				id_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I = JNIEnv.GetMethodID (class_ref, "onFrameEvicted", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onFrameEvicted_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_I, __args);
		}

	}

	/// <summary>
	/// Read-only payload for the frame-cached event. P0 is the cache and P1 the int, in the same
	/// order as the callback arguments.
	/// </summary>
	public class FrameCachedEventArgs : global::System.EventArgs {

		public FrameCachedEventArgs (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0;
		public global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Read-only payload for the frame-evicted event, with the same P0/P1 layout as
	/// FrameCachedEventArgs.
	/// </summary>
	public class FrameEvictedEventArgs : global::System.EventArgs {

		public FrameEvictedEventArgs (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0;
		public global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}


	/// <summary>
	/// Registered under its own Java class name, so the object gets a Java peer that Java code can
	/// hold as a FrameCacheListener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/facebook/fresco/animation/bitmap/BitmapFrameCache_FrameCacheListenerImplementor")]
	internal sealed class IBitmapFrameCacheFrameCacheListenerImplementor : global::Java.Lang.Object, IBitmapFrameCacheFrameCacheListener {

		/// <summary>
		/// Passed as the sender to every handler; set once in the constructor and never changed.
		/// </summary>
		object sender;

		public EventHandler<FrameCachedEventArgs>? OnFrameCachedHandler;
		public EventHandler<FrameEvictedEventArgs>? OnFrameEvictedHandler;

		/// <summary>
		/// StartCreateInstance creates the Java peer through its no-argument constructor and hands
		/// the local reference to the base. FinishCreateInstance must then run on the resulting
		/// Handle to complete that constructor before the object is used.
		/// </summary>
		public IBitmapFrameCacheFrameCacheListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/fresco/animation/bitmap/BitmapFrameCache_FrameCacheListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnFrameCached (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			// The handler is copied to a local first, so a concurrent unsubscribe between the null
			// check and the call cannot cause a NullReferenceException. With no handler attached,
			// the callback is simply dropped.
			var __h = OnFrameCachedHandler;
			if (__h != null)
				__h (sender, new FrameCachedEventArgs (p0, p1));
		}

		public void OnFrameEvicted (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0, int p1)
		{
			var __h = OnFrameEvictedHandler;
			if (__h != null)
				__h (sender, new FrameEvictedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when neither handler is set, for example once both have been removed.
		/// </summary>
		internal static bool __IsEmpty (IBitmapFrameCacheFrameCacheListenerImplementor value)
		{
			return value.OnFrameCachedHandler == null && value.OnFrameEvictedHandler == null;
		}
	}
}
#pragma warning restore 1591
