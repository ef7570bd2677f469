/*
 * Lets managed code use a Java object that implements the BitmapFrameCache interface, by
 * forwarding each interface member over JNI to the Java instance behind Handle. The constructor
 * first checks that the handle is an instance of that Java class, then keeps a global reference to
 * the object's runtime class, and every forwarding call looks up its method ID against that class.
 * Method IDs are looked up on first use and cached per instance, while the static n_ methods and
 * their Get…Handler factories carry calls the other way, from Java into a managed implementation
 * of IBitmapFrameCache. Dispose releases the class reference before base disposal.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Fresco.Animation.Bitmap {
	/// <summary>
	/// Maps this class to the Java interface name, and DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, since it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/BitmapFrameCache", DoNotGenerateAcw=true)]
	internal class IBitmapFrameCacheInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache {
		/// <summary>
		/// Global JNI reference to the wrapped object's actual class, owned by this instance; it is
		/// zero after Dispose and is the class every GetMethodID call below resolves against.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Resolved once, when the type is initialized, and shared by all instances; Validate uses
		/// it only for the instance-of check, not for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/BitmapFrameCache");

		/// <summary>
		/// Tells the Java.Lang.Object base which JNI class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapFrameCacheInvoker); }
		}
			
		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IBitmapFrameCache, with
		/// handle ownership handled as the transfer argument says.
		/// </summary>
		public static new IBitmapFrameCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBitmapFrameCache> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle that is not a BitmapFrameCache
		/// fails with InvalidCastException before any wrapper state is set up; the message names
		/// the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.bitmap.BitmapFrameCache"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, and zeroes the field so a
		/// second Dispose does not delete it twice; base disposal then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for the wrapper's lifetime and the local one is
		/// deleted at once to avoid piling up local references.
		/// </summary>
		public IBitmapFrameCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Delegate cache shared by all instances; the handler below builds it the first time it is
		/// requested and returns the same delegate from then on.
		/// </summary>
		static Delegate cb_getSizeInBytes;
#pragma warning disable 0169
		static Delegate GetGetSizeInBytesHandler ()
		{
			if (cb_getSizeInBytes == null)
				cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSizeInBytes);
			return cb_getSizeInBytes;
		}

		/// <summary>
		/// Entry point for a call arriving from Java: it finds the managed object for native__this
		/// without taking ownership of that handle and returns its SizeInBytes.
		/// </summary>
		static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeInBytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up; it is filled on the first SizeInBytes read and reused
		/// afterwards.
		/// </summary>
		IntPtr id_getSizeInBytes;

		public int SizeInBytes {
			get {
				if (id_getSizeInBytes == IntPtr.Zero)
					id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
				// The "()I" descriptor means a Java method taking no arguments and returning int,
				// which CallIntMethod returns unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_getSizeInBytes);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		/// <summary>
		/// Looks up the Java "clear" method, which takes no arguments and returns void, on the
		/// first call, then invokes it on the wrapped object.
		/// </summary>
		public void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clear);
		}

		static Delegate cb_contains_I;
#pragma warning disable 0169
		static Delegate GetContains_IHandler ()
		{
			if (cb_contains_I == null)
				cb_contains_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Contains_I);
			return cb_contains_I;
		}

		static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}
#pragma warning restore 0169

		IntPtr id_contains_I;
		/// <summary>
		/// Passes the int through a one-slot JValue array and returns the Java boolean; "(I)Z" is
		/// the descriptor for int in, boolean out.
		/// </summary>
		public unsafe bool Contains (int p0)
		{
			if (id_contains_I == IntPtr.Zero)
				id_contains_I = JNIEnv.GetMethodID (class_ref, "contains", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_contains_I, __args);
		}

		static Delegate cb_getBitmapToReuseForFrame_III;
#pragma warning disable 0169
		static Delegate GetGetBitmapToReuseForFrame_IIIHandler ()
		{
			if (cb_getBitmapToReuseForFrame_III == null)
				cb_getBitmapToReuseForFrame_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetBitmapToReuseForFrame_III);
			return cb_getBitmapToReuseForFrame_III;
		}

		static IntPtr n_GetBitmapToReuseForFrame_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBitmapToReuseForFrame (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_getBitmapToReuseForFrame_III;
		/// <summary>
		/// The three ints are packed into the argument array in the same order as the "(III)"
		/// descriptor, so reordering either side would hand Java the wrong values.
		/// </summary>
		public unsafe global::Com.Facebook.Common.References.CloseableReference GetBitmapToReuseForFrame (int p0, int p1, int p2)
		{
			if (id_getBitmapToReuseForFrame_III == IntPtr.Zero)
				id_getBitmapToReuseForFrame_III = JNIEnv.GetMethodID (class_ref, "getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to the wrapper,
			// which frees it, so the caller holds only the managed CloseableReference.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapToReuseForFrame_III, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getCachedFrame_I;
#pragma warning disable 0169
		static Delegate GetGetCachedFrame_IHandler ()
		{
			if (cb_getCachedFrame_I == null)
				cb_getCachedFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCachedFrame_I);
			return cb_getCachedFrame_I;
		}

		static IntPtr n_GetCachedFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that JNI can return
			// to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetCachedFrame (p0));
		}
#pragma warning restore 0169

		IntPtr id_getCachedFrame_I;
		/// <summary>
		/// Same pattern as GetBitmapToReuseForFrame with a single int argument: the frame number
		/// goes into a one-slot array and the returned local reference is taken over by the
		/// wrapper.
		/// </summary>
		public unsafe global::Com.Facebook.Common.References.CloseableReference GetCachedFrame (int p0)
		{
			if (id_getCachedFrame_I == IntPtr.Zero)
				id_getCachedFrame_I = JNIEnv.GetMethodID (class_ref, "getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getCachedFrame_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFallbackFrame_I;
#pragma warning disable 0169
		static Delegate GetGetFallbackFrame_IHandler ()
		{
			if (cb_getFallbackFrame_I == null)
				cb_getFallbackFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFallbackFrame_I);
			return cb_getFallbackFrame_I;
		}

		static IntPtr n_GetFallbackFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFallbackFrame (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFallbackFrame_I;
		/// <summary>
		/// Forwards to the Java "getFallbackFrame" method with the one int argument, and the
		/// returned reference is handled the same way as in GetCachedFrame.
		/// </summary>
		public unsafe global::Com.Facebook.Common.References.CloseableReference GetFallbackFrame (int p0)
		{
			if (id_getFallbackFrame_I == IntPtr.Zero)
				id_getFallbackFrame_I = JNIEnv.GetMethodID (class_ref, "getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getFallbackFrame_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
		static Delegate GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler ()
		{
			if (cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == null)
				cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I);
			return cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
		}

		/// <summary>
		/// The CloseableReference arrives as a raw handle owned by the Java caller, so it is
		/// wrapped with DoNotTransfer and the middle argument keeps its place between the two ints.
		/// </summary>
		static void n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFramePrepared (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
		/// <summary>
		/// Sends an int, an object reference and an int in the order of the
		/// "(ILcom/facebook/common/references/CloseableReference;I)V" descriptor; the JValue for p1
		/// carries the Java handle of the managed reference.
		/// </summary>
		public unsafe void OnFramePrepared (int p0, global::Com.Facebook.Common.References.CloseableReference p1, int p2)
		{
			if (id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I, __args);
		}

		static Delegate cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
		static Delegate GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler ()
		{
			if (cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == null)
				cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I);
			return cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
		}

		/// <summary>
		/// Mirrors the prepared-frame callback: both handles stay owned by the Java side, and the
		/// call is passed straight to the managed OnFrameRendered.
		/// </summary>
		static void n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameRendered (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
		/// <summary>
		/// Has the same argument layout as OnFramePrepared but is bound to the Java
		/// "onFrameRendered" method, with its method ID cached in a separate field.
		/// </summary>
		public unsafe void OnFrameRendered (int p0, global::Com.Facebook.Common.References.CloseableReference p1, int p2)
		{
			if (id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I, __args);
		}

		static Delegate cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
#pragma warning disable 0169
		static Delegate GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler ()
		{
			if (cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == null)
				cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_);
			return cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership, then hands the listener to the
		/// managed implementation.
		/// </summary>
		static void n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFrameCacheListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
		/// <summary>
		/// Passes the listener's Java handle as the only argument to "setFrameCacheListener", which
		/// returns void; the nested type in the descriptor is written with a dollar sign, as JNI
		/// names inner classes.
		/// </summary>
		public unsafe void SetFrameCacheListener (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener p0)
		{
			if (id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == IntPtr.Zero)
				id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNIEnv.GetMethodID (class_ref, "setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_, __args);
		}

	}
}
