/*
 * Lets .NET code drive a Java builder through JNI, reading and setting its decoded frames, preview
 * frame index and preview bitmap, and calling build to get an AnimatedImageResult. It also lets
 * Java call back into managed overrides. Each Java method is paired with a lazily cached JNI
 * method ID, used for managed-to-Java calls, and with a lazily created delegate behind an n_
 * static function, used for Java-to-managed calls. The setters return a builder wrapper, so calls
 * can be chained. Every cache is static, so all instances of this class share it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Base {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder", DoNotGenerateAcw=true)]
	public partial class AnimatedImageResultBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read. It is declared new so it
		/// hides the base class field of the same name and each bound class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, the class is looked up only while
				// the handle is still zero and the stored handle is reused afterwards.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The dispatch checks below compare against this class reference, and against
		/// ThresholdType, to decide between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedImageResultBuilder); }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a Java object. transfer tells
		/// the runtime whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected AnimatedImageResultBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every cb_ field holds a delegate built on first request by its Get...Handler method.
		/// Every id_ field holds a JNI method ID that stays zero until the matching member is first
		/// called from .NET.
		/// </summary>
		static Delegate cb_getDecodedFrames;
		static IntPtr id_getDecodedFrames;
		static Delegate cb_getFrameForPreview;
		static IntPtr id_getFrameForPreview;
		static Delegate cb_getImage;
		static IntPtr id_getImage;
		static Delegate cb_getPreviewBitmap;
		static IntPtr id_getPreviewBitmap;
		static Delegate cb_build;
		static IntPtr id_build;
		static Delegate cb_setDecodedFrames_Ljava_util_List_;
		static IntPtr id_setDecodedFrames_Ljava_util_List_;
		static Delegate cb_setFrameForPreview_I;
		static IntPtr id_setFrameForPreview_I;
		static Delegate cb_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_;
		static IntPtr id_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_;

		/// <summary>
		/// The Register attribute on DecodedFrames names this method, and the runtime asks it for
		/// the delegate that Java invokes when getDecodedFrames runs on a managed subclass.
		/// </summary>
		static Delegate GetGetDecodedFramesHandler ()
		{
			if (cb_getDecodedFrames == null)
				cb_getDecodedFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDecodedFrames);
			return cb_getDecodedFrames;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java this without taking ownership of the caller's
		/// reference. It then reads the managed property and returns the list as a new local JNI
		/// reference that Java receives.
		/// </summary>
		static IntPtr n_GetDecodedFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Facebook.Common.References.CloseableReference>.ToLocalJniHandle (__this.DecodedFrames);
		}

		/// <summary>
		/// Wraps the Java list returned by getDecodedFrames as a .NET IList of CloseableReference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Common.References.CloseableReference> DecodedFrames {
			[global::Android.Runtime.Register ("getDecodedFrames", "()Ljava/util/List;", "GetGetDecodedFramesHandler")]
			get {
				// The method ID is resolved against class_ref once and is reused by every later
				// virtual call.
				if (id_getDecodedFrames == IntPtr.Zero)
					id_getDecodedFrames = JNIEnv.GetMethodID (class_ref, "getDecodedFrames", "()Ljava/util/List;");
				// When the object is exactly this type, a normal virtual JNI call is made. For a
				// managed subclass, the Java base implementation is called non-virtually on
				// ThresholdClass, since a virtual call would reach the subclass's Java override
				// and route back into managed code. TransferLocalRef hands the returned local
				// reference to the new wrapper.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Facebook.Common.References.CloseableReference>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDecodedFrames), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Facebook.Common.References.CloseableReference>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodedFrames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the callback delegate registered for getFrameForPreview.
		/// </summary>
		static Delegate GetGetFrameForPreviewHandler ()
		{
			if (cb_getFrameForPreview == null)
				cb_getFrameForPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameForPreview);
			return cb_getFrameForPreview;
		}

		/// <summary>
		/// The int result needs no handle conversion and goes back to Java as it is.
		/// </summary>
		static int n_GetFrameForPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrameForPreview;
		}

		/// <summary>
		/// Reads the preview frame index from Java. No range check happens on the .NET side.
		/// </summary>
		public virtual unsafe int FrameForPreview {
			[global::Android.Runtime.Register ("getFrameForPreview", "()I", "GetGetFrameForPreviewHandler")]
			get {
				if (id_getFrameForPreview == IntPtr.Zero)
					id_getFrameForPreview = JNIEnv.GetMethodID (class_ref, "getFrameForPreview", "()I");
				// Same dispatch rule as DecodedFrames. The primitive result needs no wrapping or
				// reference cleanup.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFrameForPreview);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameForPreview", "()I"));
			}
		}

		/// <summary>
		/// Supplies the callback delegate registered for getImage.
		/// </summary>
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Converts the managed Image value into a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		/// <summary>
		/// Exposes the builder's image through the IAnimatedImage interface, while the JNI
		/// signature names the AnimatedImage type.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage Image {
			[global::Android.Runtime.Register ("getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;");
				// GetObject wraps the returned reference as IAnimatedImage and takes ownership of
				// the local reference through TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the callback delegate registered for getPreviewBitmap.
		/// </summary>
		static Delegate GetGetPreviewBitmapHandler ()
		{
			if (cb_getPreviewBitmap == null)
				cb_getPreviewBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviewBitmap);
			return cb_getPreviewBitmap;
		}

		/// <summary>
		/// Returns the managed PreviewBitmap to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPreviewBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviewBitmap);
		}

		/// <summary>
		/// Reads the preview bitmap reference held by the Java builder, wrapped as a
		/// CloseableReference.
		/// </summary>
		public virtual global::Com.Facebook.Common.References.CloseableReference PreviewBitmap {
			[global::Android.Runtime.Register ("getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;", "GetGetPreviewBitmapHandler")]
			get {
				if (id_getPreviewBitmap == IntPtr.Zero)
					id_getPreviewBitmap = JNIEnv.GetMethodID (class_ref, "getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;");
				// Virtual call for this exact type, otherwise a non-virtual call on the base Java
				// method, as in DecodedFrames.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getPreviewBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the callback delegate registered for build.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Runs the managed Build, which may be overridden, and returns its result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		/// <summary>
		/// Asks the Java builder to produce an AnimatedImageResult from whatever has been set on
		/// it, and wraps the returned reference.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;", "GetBuildHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;");
			// Dispatch follows the same exact-type test. The new result's local reference is owned
			// by the returned wrapper.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the callback delegate registered for setDecodedFrames.
		/// </summary>
		static Delegate GetSetDecodedFrames_Ljava_util_List_Handler ()
		{
			if (cb_setDecodedFrames_Ljava_util_List_ == null)
				cb_setDecodedFrames_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDecodedFrames_Ljava_util_List_);
			return cb_setDecodedFrames_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking ownership, since the reference belongs to
		/// Java's call frame. It then calls the managed setter and returns the builder it produced
		/// as a local reference.
		/// </summary>
		static IntPtr n_SetDecodedFrames_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decodedFrames)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a JavaList view over the Java list rather than a copy built on the
			// .NET side.
			global::System.Collections.Generic.IList<global::Com.Facebook.Common.References.CloseableReference> decodedFrames = global::Android.Runtime.JavaList<global::Com.Facebook.Common.References.CloseableReference>.FromJniHandle (native_decodedFrames, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDecodedFrames (decodedFrames));
		}

		/// <summary>
		/// Passes the frame list to Java and returns the builder that Java returns, which lets
		/// calls be chained.
		/// </summary>
		[global::Android.Runtime.Register ("setDecodedFrames", "(Ljava/util/List;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;", "GetSetDecodedFrames_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder SetDecodedFrames (global::System.Collections.Generic.IList<global::Com.Facebook.Common.References.CloseableReference> decodedFrames)
		{
			// The method ID is looked up once, on the first call.
			if (id_setDecodedFrames_Ljava_util_List_ == IntPtr.Zero)
				id_setDecodedFrames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDecodedFrames", "(Ljava/util/List;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;");
			// Produces a local JNI reference for the list. This reference belongs to this method
			// and must be released once the call finishes.
			IntPtr native_decodedFrames = global::Android.Runtime.JavaList<global::Com.Facebook.Common.References.CloseableReference>.ToLocalJniHandle (decodedFrames);
			// The try block ensures the cleanup in finally runs even if the Java call throws.
			try {
				// A single-argument JValue buffer on the stack. It lasts only while this method
				// runs, which is why the method is unsafe.
				JValue* __args = stackalloc JValue [1];
				// The argument carries the local list handle created above.
				__args [0] = new JValue (native_decodedFrames);
				// Virtual call for this exact type, otherwise a non-virtual call to the Java base
				// method, passing the same argument buffer.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallObjectMethod (Handle, id_setDecodedFrames_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodedFrames", "(Ljava/util/List;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally keeps repeated calls from piling up JNI
				// local references, whose number per frame is limited.
				JNIEnv.DeleteLocalRef (native_decodedFrames);
				// Keeps the managed list reachable until the JNI call has returned, so it cannot
				// be collected while Java still uses its handle.
				GC.KeepAlive (decodedFrames);
			}
		}

		/// <summary>
		/// Supplies the callback delegate registered for setFrameForPreview.
		/// </summary>
		static Delegate GetSetFrameForPreview_IHandler ()
		{
			if (cb_setFrameForPreview_I == null)
				cb_setFrameForPreview_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFrameForPreview_I);
			return cb_setFrameForPreview_I;
		}

		/// <summary>
		/// The int arrives as a plain value, and only the returned builder needs converting to a
		/// JNI handle.
		/// </summary>
		static IntPtr n_SetFrameForPreview_I (IntPtr jnienv, IntPtr native__this, int frameForPreview)
		{
			// Resolves the managed wrapper for the Java this without taking ownership of the
			// reference.
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFrameForPreview (frameForPreview));
		}

		/// <summary>
		/// Sends the preview frame index to Java unchanged and returns the builder for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setFrameForPreview", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;", "GetSetFrameForPreview_IHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder SetFrameForPreview (int frameForPreview)
		{
			if (id_setFrameForPreview_I == IntPtr.Zero)
				id_setFrameForPreview_I = JNIEnv.GetMethodID (class_ref, "setFrameForPreview", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;");
			// A primitive argument creates no JNI reference, so this method needs no finally
			// cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (frameForPreview);
			// Uses the same exact-type dispatch test as the other members.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallObjectMethod (Handle, id_setFrameForPreview_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrameForPreview", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the callback delegate registered for setPreviewBitmap.
		/// </summary>
		static Delegate GetSetPreviewBitmap_Lcom_facebook_common_references_CloseableReference_Handler ()
		{
			if (cb_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_ == null)
				cb_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPreviewBitmap_Lcom_facebook_common_references_CloseableReference_);
			return cb_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_;
		}

		/// <summary>
		/// Wraps the incoming bitmap reference without ownership, calls the managed setter and
		/// returns the resulting builder to Java.
		/// </summary>
		static IntPtr n_SetPreviewBitmap_Lcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_previewBitmap)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference previewBitmap = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_previewBitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPreviewBitmap (previewBitmap));
		}

		/// <summary>
		/// Passes a CloseableReference wrapper to the Java builder and returns the builder for
		/// chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setPreviewBitmap", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;", "GetSetPreviewBitmap_Lcom_facebook_common_references_CloseableReference_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder SetPreviewBitmap (global::Com.Facebook.Common.References.CloseableReference previewBitmap)
		{
			if (id_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "setPreviewBitmap", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue uses the wrapper's existing handle instead of creating a local
				// reference, so there is nothing to delete afterwards.
				__args [0] = new JValue (previewBitmap);
				// Virtual call for this exact type, otherwise a non-virtual call to the base Java
				// setPreviewBitmap.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallObjectMethod (Handle, id_setPreviewBitmap_Lcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviewBitmap", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the wrapper alive until the call returns, so its handle stays valid while
				// Java reads it.
				GC.KeepAlive (previewBitmap);
			}
		}

	}
}
