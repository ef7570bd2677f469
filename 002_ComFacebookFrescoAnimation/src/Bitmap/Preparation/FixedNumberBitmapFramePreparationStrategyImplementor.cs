/*
 * Wraps a Java FixedNumberBitmapFramePreparationStrategy object, so managed code can create it,
 * with or without a framesToPrepare count. Managed code can then ask it to prepare frames after a
 * last drawn frame number, using a given preparer, frame cache and animation backend. The Java
 * class reference, both constructor IDs and the prepareFrames method ID are found through JNI once
 * and cached in static fields. PrepareFrames sends the call to the Java object behind Handle, and
 * n_PrepareFrames lets Java call a managed override of the same method.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='FixedNumberBitmapFramePreparationStrategy']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/preparation/FixedNumberBitmapFramePreparationStrategy", DoNotGenerateAcw=true)]
	public class FixedNumberBitmapFramePreparationStrategy : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy {

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass through the ref argument the
		/// first time class_ref is read. It hides the base member so this wrapper type has its own
		/// cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/preparation/FixedNumberBitmapFramePreparationStrategy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Read by PrepareFrames, together with ThresholdType, to choose between virtual and
		/// nonvirtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FixedNumberBitmapFramePreparationStrategy); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides who owns the passed reference.
		/// </summary>
		protected FixedNumberBitmapFramePreparationStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is kept apart from id_ctor_I because
		/// the two constructors have different JNI signatures.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='FixedNumberBitmapFramePreparationStrategy']/constructor[@name='FixedNumberBitmapFramePreparationStrategy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FixedNumberBitmapFramePreparationStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// For a managed subclass, the Java peer class for GetType() is instantiated
				// through the "()V" signature instead of the cached base constructor ID.
				if (GetType () != typeof (FixedNumberBitmapFramePreparationStrategy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set before the Java constructor runs, so the wrapper is
					// already bound while it executes.
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The exact-type path looks up the constructor ID once and reuses it on later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes one int, matching the "(I)V" signature.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='FixedNumberBitmapFramePreparationStrategy']/constructor[@name='FixedNumberBitmapFramePreparationStrategy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe FixedNumberBitmapFramePreparationStrategy (int framesToPrepare) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			try {
				// A single slot holds framesToPrepare, matching the one int in the signature. An
				// int has no managed wrapper to keep reachable, so the finally block has nothing
				// to do.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (framesToPrepare);
				// A managed subclass gets its own Java peer, created from GetType() with the same
				// argument array.
				if (GetType () != typeof (FixedNumberBitmapFramePreparationStrategy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// The exact-type path uses the cached id_ctor_I. As above, allocation and the
				// constructor call are split so SetHandle runs first.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed prepareFrames callback. The static field keeps
		/// one instance alive and reused.
		/// </summary>
		static Delegate cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on PrepareFrames. It builds the delegate on
		/// the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetPrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler ()
		{
			if (cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == null)
				cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_PrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I);
			return cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides prepareFrames. The four raw handles
		/// are wrapped with DoNotTransfer because the caller keeps ownership, then the virtual
		/// PrepareFrames runs. Nothing is returned because the Java method is void.
		/// </summary>
		static void n_PrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapFramePreparer, IntPtr native_bitmapFrameCache, IntPtr native_animationBackend, int lastDrawnFrameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.FixedNumberBitmapFramePreparationStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.FixedNumberBitmapFramePreparationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer bitmapFramePreparer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer> (native_bitmapFramePreparer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache bitmapFrameCache = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_bitmapFrameCache, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend animationBackend = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (native_animationBackend, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFrames (bitmapFramePreparer, bitmapFrameCache, animationBackend, lastDrawnFrameNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prepareFrames, used only when the instance is exactly this type.
		/// </summary>
		static IntPtr id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='FixedNumberBitmapFramePreparationStrategy']/method[@name='prepareFrames' and count(parameter)=4 and parameter[1][@type='com.facebook.fresco.animation.bitmap.preparation.BitmapFramePreparer'] and parameter[2][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[3][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[4][@type='int']]"
		[Register ("prepareFrames", "(Lcom/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)V", "GetPrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler")]
		public virtual unsafe void PrepareFrames (global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer bitmapFramePreparer, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache bitmapFrameCache, global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend animationBackend, int lastDrawnFrameNumber)
		{
			if (id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == IntPtr.Zero)
				id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNIEnv.GetMethodID (class_ref, "prepareFrames", "(Lcom/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)V");
			try {
				// The order must match the signature: preparer, cache, backend, then the int
				// lastDrawnFrameNumber.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (bitmapFramePreparer);
				__args [1] = new JValue (bitmapFrameCache);
				__args [2] = new JValue (animationBackend);
				__args [3] = new JValue (lastDrawnFrameNumber);
				// The exact type gets a virtual Java call. A managed subclass calls the Java base
				// method nonvirtually, so a base.PrepareFrames call from an override does not
				// route back into that override through the Java peer. That branch looks up its
				// method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareFrames", "(Lcom/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)V"), __args);
			} finally {
				// Keeps the three object arguments reachable until the JNI call has used their
				// handles, even on an exception. lastDrawnFrameNumber is an int and needs no such
				// step.
				GC.KeepAlive (bitmapFramePreparer);
				GC.KeepAlive (bitmapFrameCache);
				GC.KeepAlive (animationBackend);
			}
		}

	}
}
