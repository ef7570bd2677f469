/*
 * Exposes a Java AnimatedImageResult object to managed code through JNI. Each member looks up a
 * Java method ID on first use, caches it in a static field, and then calls into Java on the
 * wrapped handle. When the managed object's runtime type is exactly this class, the call is
 * virtual; for a managed subclass, it is nonvirtual against the bound Java class, so a subclass
 * override that calls the base member reaches the Java implementation instead of re-entering
 * itself. The static n_ methods, created through their Get…Handler factories, carry calls the
 * other way: Java invokes them, and they find the managed peer and forward to the virtual member,
 * so managed overrides are seen from Java.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedImageResult", DoNotGenerateAcw=true)]
	public partial class AnimatedImageResult : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled through the ref argument by FindClass on the first
		/// read of class_ref and reused afterwards; `new` hides the base class's field of the same
		/// name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass only searches while java_class_handle is still zero, so every member
				// below shares one lookup of the Java class.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedImageResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks this bound Java class as the dispatch boundary; each member compares against it to
		/// choose a virtual or nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member: equal means a plain instance of this
		/// class, and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedImageResult); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer tells the base class
		/// whether this wrapper takes ownership of that handle.
		/// </summary>
		protected AnimatedImageResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshaling delegate for getFrameForPreview once it has been created, so the
		/// same delegate is handed back on later requests.
		/// </summary>
		static Delegate cb_getFrameForPreview;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on FrameForPreview; the runtime asks it
		/// for the delegate when binding a Java override to managed code.
		/// </summary>
		static Delegate GetGetFrameForPreviewHandler ()
		{
			if (cb_getFrameForPreview == null)
				cb_getFrameForPreview = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrameForPreview);
			return cb_getFrameForPreview;
		}

		/// <summary>
		/// Entry point for Java calling getFrameForPreview on an object with a managed peer;
		/// DoNotTransfer leaves the incoming reference owned by the JNI caller.
		/// </summary>
		static int n_GetFrameForPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed subclass override supplies the value
			// Java receives.
			return __this.FrameForPreview;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID resolved against class_ref on first access, then shared by all instances.
		/// </summary>
		static IntPtr id_getFrameForPreview;
		public virtual int FrameForPreview {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='getFrameForPreview' and count(parameter)=0]"
			[Register ("getFrameForPreview", "()I", "GetGetFrameForPreviewHandler")]
			get {
				if (id_getFrameForPreview == IntPtr.Zero)
					id_getFrameForPreview = JNIEnv.GetMethodID (class_ref, "getFrameForPreview", "()I");
				// For a subclass, the ID is looked up again on ThresholdClass and called
				// nonvirtually, which skips any Java-side override and runs this class's own
				// getFrameForPreview.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFrameForPreview);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameForPreview", "()I"));
			}
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Java-to-managed bridge for getImage; the managed result is turned back into a JNI handle
		/// for Java.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed peer's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		static IntPtr id_getImage;
		/// <summary>
		/// Returned as the IAnimatedImage interface wrapper; GetObject picks or creates the managed
		/// peer for the Java object.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, which takes over releasing it.
				if (GetType () == ThresholdType)
					return global:: Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
				else
					return global:: Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPreviewBitmap;
#pragma warning disable 0169
		static Delegate GetGetPreviewBitmapHandler ()
		{
			if (cb_getPreviewBitmap == null)
				cb_getPreviewBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviewBitmap);
			return cb_getPreviewBitmap;
		}

		/// <summary>
		/// Java-to-managed bridge for getPreviewBitmap, built the same way as n_GetImage.
		/// </summary>
		static IntPtr n_GetPreviewBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviewBitmap);
		}
#pragma warning restore 0169

		static IntPtr id_getPreviewBitmap;
		/// <summary>
		/// Wraps the Java CloseableReference returned by getPreviewBitmap, using the same ID
		/// caching and dispatch split as Image.
		/// </summary>
		public virtual global::Com.Facebook.Common.References.CloseableReference PreviewBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='getPreviewBitmap' and count(parameter)=0]"
			[Register ("getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;", "GetGetPreviewBitmapHandler")]
			get {
				if (id_getPreviewBitmap == IntPtr.Zero)
					id_getPreviewBitmap = JNIEnv.GetMethodID (class_ref, "getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;");
				if (GetType () == ThresholdType)
					return global:: Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getPreviewBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global:: Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewBitmap", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets Java's dispose call reach a managed override of Dispose on a subclass.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Static method ID; static calls have no receiver, so the methods using such IDs skip the
		/// GetType check.
		/// </summary>
		static IntPtr id_forAnimatedImage_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='forAnimatedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.animated.base.AnimatedImage']]"
		[Register ("forAnimatedImage", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImage;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult ForAnimatedImage (global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage image)
		{
			// Resolved with GetStaticMethodID because forAnimatedImage is static on the Java
			// class.
			if (id_forAnimatedImage_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_ == IntPtr.Zero)
				id_forAnimatedImage_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_ = JNIEnv.GetStaticMethodID (class_ref, "forAnimatedImage", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImage;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;");
			// new JValue(image) passes the wrapper's Java handle, and the returned local reference
			// is handed to the new AnimatedImageResult wrapper.
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forAnimatedImage_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_, new JValue (image)), JniHandleOwnership.TransferLocalRef);
			// Keeps the image wrapper reachable until the Java call has returned, so its handle
			// cannot be released by a collection while Java is still using it.
			GC.KeepAlive (image);
			return __ret;
		}

		static Delegate cb_getDecodedFrame_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getDecodedFrame(int), registered on GetDecodedFrame and used when Java
		/// calls into a managed override.
		/// </summary>
		static Delegate GetGetDecodedFrame_IHandler ()
		{
			if (cb_getDecodedFrame_I == null)
				cb_getDecodedFrame_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDecodedFrame_I);
			return cb_getDecodedFrame_I;
		}

		/// <summary>
		/// The index arrives unchanged from Java and is passed straight to the virtual
		/// GetDecodedFrame.
		/// </summary>
		static IntPtr n_GetDecodedFrame_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDecodedFrame (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDecodedFrame taking one int, cached like the others.
		/// </summary>
		static IntPtr id_getDecodedFrame_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='getDecodedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDecodedFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetDecodedFrame_IHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetDecodedFrame (int index)
		{
			if (id_getDecodedFrame_I == IntPtr.Zero)
				id_getDecodedFrame_I = JNIEnv.GetMethodID (class_ref, "getDecodedFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
			// Allocates a one-slot JNI argument array on the stack, which is why the method is
			// unsafe; it lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// Both branches pass the same argument array and take ownership of the returned local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getDecodedFrame_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodedFrame", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasDecodedFrame_I;
#pragma warning disable 0169
		static Delegate GetHasDecodedFrame_IHandler ()
		{
			if (cb_hasDecodedFrame_I == null)
				cb_hasDecodedFrame_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasDecodedFrame_I);
			return cb_hasDecodedFrame_I;
		}

		/// <summary>
		/// Java-to-managed bridge for hasDecodedFrame; the bool result is returned to Java as-is.
		/// </summary>
		static bool n_HasDecodedFrame_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasDecodedFrame (index);
		}
#pragma warning restore 0169

		static IntPtr id_hasDecodedFrame_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='hasDecodedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasDecodedFrame", "(I)Z", "GetHasDecodedFrame_IHandler")]
		public virtual unsafe bool HasDecodedFrame (int index)
		{
			if (id_hasDecodedFrame_I == IntPtr.Zero)
				id_hasDecodedFrame_I = JNIEnv.GetMethodID (class_ref, "hasDecodedFrame", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_hasDecodedFrame_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDecodedFrame", "(I)Z"), __args);
		}

		/// <summary>
		/// Static method ID for newBuilder, resolved once against class_ref.
		/// </summary>
		static IntPtr id_newBuilder_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedImageResult']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.animated.base.AnimatedImage']]"
		[Register ("newBuilder", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImage;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder NewBuilder (global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage image)
		{
			if (id_newBuilder_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_ == IntPtr.Zero)
				id_newBuilder_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImage;)Lcom/facebook/imagepipeline/animated/base/AnimatedImageResultBuilder;");
			// Calls the static newBuilder with the image handle and wraps the returned
			// AnimatedImageResultBuilder, taking over its local reference.
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResultBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder_Lcom_facebook_imagepipeline_animated_base_AnimatedImage_, new JValue (image)), JniHandleOwnership.TransferLocalRef);
			// As in ForAnimatedImage, this prevents the image wrapper from being finalized while
			// the Java call is still in progress.
			GC.KeepAlive (image);
			return __ret;
		}

	}
}
