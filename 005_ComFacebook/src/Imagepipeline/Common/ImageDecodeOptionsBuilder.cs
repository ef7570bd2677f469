/*
 * Wraps a Java builder class so managed code can read and set image decode options and then call
 * Build to get an ImageDecodeOptions object. Each getter, setter and Build looks up its JNI method
 * ID once, keeps it in a static field, and calls the Java object behind Handle. The constructor
 * must attach that Java object before any other member is used. Each Set method sends one value to
 * Java and wraps the builder that Java returns, so calls can be chained. The static n_ methods and
 * their Get...Handler factories carry calls in the other direction, from Java into managed
 * overrides, so a managed subclass can replace any of these members.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']"
	[Register ("com/facebook/imagepipeline/common/ImageDecodeOptionsBuilder", DoNotGenerateAcw=true)]
	public partial class ImageDecodeOptionsBuilder : Java.Lang.Object {
		/// <summary>
		/// Shared cache for the Java class reference, filled the first time class_ref is read and
		/// reused by every instance. The new modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class resolves against this class reference. FindClass
		/// receives the cache field by ref, so the lookup result is stored there.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/ImageDecodeOptionsBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class where dispatch stops. Every non-virtual branch below calls the Java
		/// method on this class, not on the object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). When they are equal, the object is exactly
		/// this binding type and a plain virtual JNI call is used. Otherwise a managed subclass is
		/// involved and the non-virtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecodeOptionsBuilder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides whether this wrapper takes over the incoming JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected ImageDecodeOptionsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is only used when the exact type is
		/// constructed; subclasses go through the type-based creation path instead.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/constructor[@name='ImageDecodeOptionsBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageDecodeOptionsBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached. Continuing would create a
			// second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own matching Java type, not of the
			// base class, so Java calls can reach its overrides. Creation is therefore driven by
			// GetType() and the "()V" no-argument signature instead of the cached constructor ID.
			if (GetType () != typeof (ImageDecodeOptionsBuilder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so the new Java object is already tied to this
				// wrapper when its constructor finishes.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once and reused for every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// create call, so the caller releases nothing.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Lazily built delegate that Java uses to call n_GetBitmapConfig. Keeping it in a static
		/// field means every request gets the same delegate.
		/// </summary>
		static Delegate cb_getBitmapConfig;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BitmapConfig names this factory. It supplies the delegate that
		/// binds Java getBitmapConfig calls on a managed subclass to n_GetBitmapConfig.
		/// </summary>
		static Delegate GetGetBitmapConfigHandler ()
		{
			if (cb_getBitmapConfig == null)
				cb_getBitmapConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmapConfig);
			return cb_getBitmapConfig;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking over
		/// that reference, reads BitmapConfig (which may be overridden), and returns the result as
		/// a new local JNI reference, since Java expects a handle rather than a managed object.
		/// </summary>
		static IntPtr n_GetBitmapConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of getBitmapConfig, filled by the getter on first use.
		/// </summary>
		static IntPtr id_getBitmapConfig;
		/// <summary>
		/// Reads the builder's current bitmap config from Java and returns it as a managed
		/// Bitmap.Config wrapper that owns the returned local reference.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap.Config BitmapConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getBitmapConfig' and count(parameter)=0]"
			[Register ("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "GetGetBitmapConfigHandler")]
			get {
				// Deferred until first use, so loading the type does no JNI lookups.
				if (id_getBitmapConfig == IntPtr.Zero)
					id_getBitmapConfig = JNIEnv.GetMethodID (class_ref, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;");
				// For a managed subclass, a virtual JNI call would dispatch to the Java override.
				// That override routes back through n_GetBitmapConfig into the managed override,
				// which loops if the override calls base. The non-virtual call on ThresholdClass
				// runs this class's own Java method instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getBitmapTransformation, created on
		/// first request.
		/// </summary>
		static Delegate cb_getBitmapTransformation;
#pragma warning disable 0169
		static Delegate GetGetBitmapTransformationHandler ()
		{
			if (cb_getBitmapTransformation == null)
				cb_getBitmapTransformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmapTransformation);
			return cb_getBitmapTransformation;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides BitmapTransformation. The managed
		/// result goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetBitmapTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapTransformation);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmapTransformation;
		/// <summary>
		/// Returns the transformation currently held by the Java builder, wrapped as the
		/// IBitmapTransformation interface type that GetObject is asked for.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation BitmapTransformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getBitmapTransformation' and count(parameter)=0]"
			[Register ("getBitmapTransformation", "()Lcom/facebook/imagepipeline/transformation/BitmapTransformation;", "GetGetBitmapTransformationHandler")]
			get {
				if (id_getBitmapTransformation == IntPtr.Zero)
					id_getBitmapTransformation = JNIEnv.GetMethodID (class_ref, "getBitmapTransformation", "()Lcom/facebook/imagepipeline/transformation/BitmapTransformation;");
				// Same split as BitmapConfig. The exact type uses the cached ID, while subclasses
				// call this class's Java method non-virtually to avoid recursing into their own
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapTransformation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapTransformation", "()Lcom/facebook/imagepipeline/transformation/BitmapTransformation;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getCustomImageDecoder.
		/// </summary>
		static Delegate cb_getCustomImageDecoder;
#pragma warning disable 0169
		static Delegate GetGetCustomImageDecoderHandler ()
		{
			if (cb_getCustomImageDecoder == null)
				cb_getCustomImageDecoder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomImageDecoder);
			return cb_getCustomImageDecoder;
		}

		/// <summary>
		/// Resolves the managed peer and hands the managed CustomImageDecoder value back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetCustomImageDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomImageDecoder);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomImageDecoder;
		/// <summary>
		/// Reads the decoder object stored in the Java builder and wraps it as IImageDecoder.
		/// Ownership of the returned local reference passes to the wrapper.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder CustomImageDecoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getCustomImageDecoder' and count(parameter)=0]"
			[Register ("getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetCustomImageDecoderHandler")]
			get {
				if (id_getCustomImageDecoder == IntPtr.Zero)
					id_getCustomImageDecoder = JNIEnv.GetMethodID (class_ref, "getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
				// Identical dispatch rule to the other getters: virtual for the exact type,
				// non-virtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod  (Handle, id_getCustomImageDecoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDecodeAllFrames. It uses a different marshal delegate type from
		/// the object getters because this one returns a boolean.
		/// </summary>
		static Delegate cb_getDecodeAllFrames;
#pragma warning disable 0169
		static Delegate GetGetDecodeAllFramesHandler ()
		{
			if (cb_getDecodeAllFrames == null)
				cb_getDecodeAllFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDecodeAllFrames);
			return cb_getDecodeAllFrames;
		}

		/// <summary>
		/// The boolean goes straight back to Java. No JNI reference is created, so nothing has to
		/// be converted or released.
		/// </summary>
		static bool n_GetDecodeAllFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeAllFrames;
		}
#pragma warning restore 0169

		static IntPtr id_getDecodeAllFrames;
		/// <summary>
		/// Reads the decode-all-frames flag directly from Java. A primitive return needs no
		/// GetObject wrapping or handle ownership handling.
		/// </summary>
		public virtual unsafe bool DecodeAllFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getDecodeAllFrames' and count(parameter)=0]"
			[Register ("getDecodeAllFrames", "()Z", "GetGetDecodeAllFramesHandler")]
			get {
				if (id_getDecodeAllFrames == IntPtr.Zero)
					id_getDecodeAllFrames = JNIEnv.GetMethodID (class_ref, "getDecodeAllFrames", "()Z");
				// CallBooleanMethod and its non-virtual twin return the Java boolean as a managed
				// bool, with the same exact-type versus subclass split as the other members.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDecodeAllFrames);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodeAllFrames", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getDecodePreviewFrame.
		/// </summary>
		static Delegate cb_getDecodePreviewFrame;
#pragma warning disable 0169
		static Delegate GetGetDecodePreviewFrameHandler ()
		{
			if (cb_getDecodePreviewFrame == null)
				cb_getDecodePreviewFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDecodePreviewFrame);
			return cb_getDecodePreviewFrame;
		}

		/// <summary>
		/// Returns the managed DecodePreviewFrame value, which may be a subclass override, directly
		/// to Java as a boolean.
		/// </summary>
		static bool n_GetDecodePreviewFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodePreviewFrame;
		}
#pragma warning restore 0169

		static IntPtr id_getDecodePreviewFrame;
		/// <summary>
		/// Reads the decode-preview-frame flag from the Java builder. It has no managed backing
		/// field, so the value always comes from Java.
		/// </summary>
		public virtual unsafe bool DecodePreviewFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getDecodePreviewFrame' and count(parameter)=0]"
			[Register ("getDecodePreviewFrame", "()Z", "GetGetDecodePreviewFrameHandler")]
			get {
				if (id_getDecodePreviewFrame == IntPtr.Zero)
					id_getDecodePreviewFrame = JNIEnv.GetMethodID (class_ref, "getDecodePreviewFrame", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDecodePreviewFrame);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodePreviewFrame", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getForceStaticImage.
		/// </summary>
		static Delegate cb_getForceStaticImage;
#pragma warning disable 0169
		static Delegate GetGetForceStaticImageHandler ()
		{
			if (cb_getForceStaticImage == null)
				cb_getForceStaticImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetForceStaticImage);
			return cb_getForceStaticImage;
		}

		/// <summary>
		/// Forwards a Java call to the managed ForceStaticImage getter and returns its boolean
		/// unchanged.
		/// </summary>
		static bool n_GetForceStaticImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceStaticImage;
		}
#pragma warning restore 0169

		static IntPtr id_getForceStaticImage;
		/// <summary>
		/// Reads the force-static-image flag held by the Java builder on each access. Nothing is
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe bool ForceStaticImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getForceStaticImage' and count(parameter)=0]"
			[Register ("getForceStaticImage", "()Z", "GetGetForceStaticImageHandler")]
			get {
				if (id_getForceStaticImage == IntPtr.Zero)
					id_getForceStaticImage = JNIEnv.GetMethodID (class_ref, "getForceStaticImage", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getForceStaticImage);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForceStaticImage", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getMinDecodeIntervalMs, typed for an int return.
		/// </summary>
		static Delegate cb_getMinDecodeIntervalMs;
#pragma warning disable 0169
		static Delegate GetGetMinDecodeIntervalMsHandler ()
		{
			if (cb_getMinDecodeIntervalMs == null)
				cb_getMinDecodeIntervalMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinDecodeIntervalMs);
			return cb_getMinDecodeIntervalMs;
		}

		/// <summary>
		/// Returns the managed MinDecodeIntervalMs value to Java as a plain int, with no reference
		/// handling.
		/// </summary>
		static int n_GetMinDecodeIntervalMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinDecodeIntervalMs;
		}
#pragma warning restore 0169

		static IntPtr id_getMinDecodeIntervalMs;
		/// <summary>
		/// Reads the minimum decode interval from Java as a 32-bit int. Whatever value Java holds
		/// is returned as is, with no range check here.
		/// </summary>
		public virtual unsafe int MinDecodeIntervalMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getMinDecodeIntervalMs' and count(parameter)=0]"
			[Register ("getMinDecodeIntervalMs", "()I", "GetGetMinDecodeIntervalMsHandler")]
			get {
				if (id_getMinDecodeIntervalMs == IntPtr.Zero)
					id_getMinDecodeIntervalMs = JNIEnv.GetMethodID (class_ref, "getMinDecodeIntervalMs", "()I");
				// CallIntMethod is the int counterpart of the boolean and object calls used
				// elsewhere. The dispatch rule is unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinDecodeIntervalMs);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinDecodeIntervalMs", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getTransformToSRGB.
		/// </summary>
		static Delegate cb_getTransformToSRGB;
#pragma warning disable 0169
		static Delegate GetGetTransformToSRGBHandler ()
		{
			if (cb_getTransformToSRGB == null)
				cb_getTransformToSRGB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTransformToSRGB);
			return cb_getTransformToSRGB;
		}

		/// <summary>
		/// Forwards to the managed TransformToSRGB getter so a subclass override answers Java
		/// callers.
		/// </summary>
		static bool n_GetTransformToSRGB (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransformToSRGB;
		}
#pragma warning restore 0169

		static IntPtr id_getTransformToSRGB;
		/// <summary>
		/// Reads the transform-to-sRGB flag from the Java builder on every access.
		/// </summary>
		public virtual unsafe bool TransformToSRGB {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getTransformToSRGB' and count(parameter)=0]"
			[Register ("getTransformToSRGB", "()Z", "GetGetTransformToSRGBHandler")]
			get {
				if (id_getTransformToSRGB == IntPtr.Zero)
					id_getTransformToSRGB = JNIEnv.GetMethodID (class_ref, "getTransformToSRGB", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getTransformToSRGB);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransformToSRGB", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of getUseLastFrameForPreview.
		/// </summary>
		static Delegate cb_getUseLastFrameForPreview;
#pragma warning disable 0169
		static Delegate GetGetUseLastFrameForPreviewHandler ()
		{
			if (cb_getUseLastFrameForPreview == null)
				cb_getUseLastFrameForPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUseLastFrameForPreview);
			return cb_getUseLastFrameForPreview;
		}

		/// <summary>
		/// Forwards to the managed UseLastFrameForPreview getter and returns its boolean to Java.
		/// </summary>
		static bool n_GetUseLastFrameForPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseLastFrameForPreview;
		}
#pragma warning restore 0169

		static IntPtr id_getUseLastFrameForPreview;
		/// <summary>
		/// Reads the use-last-frame-for-preview flag from the Java builder. Like the other flag
		/// getters, it is a thin pass-through.
		/// </summary>
		public virtual unsafe bool UseLastFrameForPreview {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='getUseLastFrameForPreview' and count(parameter)=0]"
			[Register ("getUseLastFrameForPreview", "()Z", "GetGetUseLastFrameForPreviewHandler")]
			get {
				if (id_getUseLastFrameForPreview == IntPtr.Zero)
					id_getUseLastFrameForPreview = JNIEnv.GetMethodID (class_ref, "getUseLastFrameForPreview", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseLastFrameForPreview);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseLastFrameForPreview", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of build.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Lets a managed override of Build answer Java callers. The ImageDecodeOptions it returns
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of build, shared by all instances.
		/// </summary>
		static IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "GetBuildHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;");
			// A subclass that overrides Build and calls base reaches this non-virtual branch,
			// which runs this class's Java build rather than recursing through Java back into the
			// override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the setter route. Its marshal type takes one object argument and
		/// returns an object.
		/// </summary>
		static Delegate cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetSetBitmapConfig_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_ == null)
				cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBitmapConfig_Landroid_graphics_Bitmap_Config_);
			return cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java-to-managed entry for setBitmapConfig. The incoming argument reference belongs to
		/// Java, so it is wrapped with DoNotTransfer. The managed setter's result is then returned
		/// as a new local reference.
		/// </summary>
		static IntPtr n_SetBitmapConfig_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapConfig)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetBitmapConfig (bitmapConfig);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setBitmapConfig, keyed by its full signature.
		/// </summary>
		static IntPtr id_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setBitmapConfig' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		[Register ("setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetBitmapConfig_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetBitmapConfig (global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			// Looked up with the full JNI signature, which also states that the Java method
			// returns the builder type.
			if (id_setBitmapConfig_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_setBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// A one-slot argument array on the stack holds the single JNI argument and is freed
			// when the method returns, so nothing is allocated on the heap.
			JValue* __args = stackalloc JValue [1];
			// The JValue is built from the wrapper's Java reference, so the call depends on
			// bitmapConfig staying reachable until Java has run.
			__args [0] = new JValue (bitmapConfig);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret;
			// The builder that Java returns is wrapped and taking over its local reference, so
			// callers can keep chaining Set calls on the result.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setBitmapConfig_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps bitmapConfig reachable until after the JNI call. Without it, the collector
			// could finalize the wrapper and release its Java reference while __args still points
			// at it.
			GC.KeepAlive (bitmapConfig);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setBitmapTransformation.
		/// </summary>
		static Delegate cb_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_;
#pragma warning disable 0169
		static Delegate GetSetBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_Handler ()
		{
			if (cb_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_ == null)
				cb_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_);
			return cb_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_;
		}

		/// <summary>
		/// Wraps the Java transformation argument as IBitmapTransformation without taking over its
		/// reference, then calls the managed setter, which may be overridden.
		/// </summary>
		static IntPtr n_SetBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapTransformation)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation bitmapTransformation = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (native_bitmapTransformation, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetBitmapTransformation (bitmapTransformation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setBitmapTransformation.
		/// </summary>
		static IntPtr id_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setBitmapTransformation' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.transformation.BitmapTransformation']]"
		[Register ("setBitmapTransformation", "(Lcom/facebook/imagepipeline/transformation/BitmapTransformation;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetBitmapTransformation (global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation bitmapTransformation)
		{
			if (id_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_ == IntPtr.Zero)
				id_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_ = JNIEnv.GetMethodID (class_ref, "setBitmapTransformation", "(Lcom/facebook/imagepipeline/transformation/BitmapTransformation;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// The stack slot carries the transformation's Java reference into the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmapTransformation);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret;
			// The builder returned by Java is wrapped the same way as in SetBitmapConfig.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setBitmapTransformation_Lcom_facebook_imagepipeline_transformation_BitmapTransformation_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapTransformation", "(Lcom/facebook/imagepipeline/transformation/BitmapTransformation;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Holds the transformation wrapper alive until Java has used the reference taken from
			// it.
			GC.KeepAlive (bitmapTransformation);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setCustomImageDecoder.
		/// </summary>
		static Delegate cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
#pragma warning disable 0169
		static Delegate GetSetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler ()
		{
			if (cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
				cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_);
			return cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
		}

		/// <summary>
		/// Wraps the incoming Java decoder as IImageDecoder without ownership and passes it to the
		/// managed setter.
		/// </summary>
		static IntPtr n_SetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customImageDecoder)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder customImageDecoder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (native_customImageDecoder, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetCustomImageDecoder (customImageDecoder);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setCustomImageDecoder.
		/// </summary>
		static IntPtr id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setCustomImageDecoder' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.decoder.ImageDecoder']]"
		[Register ("setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetCustomImageDecoder (global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder customImageDecoder)
		{
			if (id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == IntPtr.Zero)
				id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNIEnv.GetMethodID (class_ref, "setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// The one argument is the decoder's Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (customImageDecoder);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret;
			// Exact-type objects use the cached ID; subclasses call this class's Java setter
			// non-virtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps customImageDecoder alive across the JNI call for the same reason as in the
			// other object setters.
			GC.KeepAlive (customImageDecoder);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for a setter that takes a boolean and returns an object.
		/// </summary>
		static Delegate cb_setDecodeAllFrames_Z;
#pragma warning disable 0169
		static Delegate GetSetDecodeAllFrames_ZHandler ()
		{
			if (cb_setDecodeAllFrames_Z == null)
				cb_setDecodeAllFrames_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDecodeAllFrames_Z);
			return cb_setDecodeAllFrames_Z;
		}

		/// <summary>
		/// Java passes the flag as a plain bool, so only native__this has to be resolved to a
		/// managed peer.
		/// </summary>
		static IntPtr n_SetDecodeAllFrames_Z (IntPtr jnienv, IntPtr native__this, bool decodeAllFrames)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetDecodeAllFrames (decodeAllFrames);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setDecodeAllFrames.
		/// </summary>
		static IntPtr id_setDecodeAllFrames_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setDecodeAllFrames' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetDecodeAllFrames_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetDecodeAllFrames (bool decodeAllFrames)
		{
			if (id_setDecodeAllFrames_Z == IntPtr.Zero)
				id_setDecodeAllFrames_Z = JNIEnv.GetMethodID (class_ref, "setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// A JValue built from a bool holds the value itself and no Java reference. That is why
			// this setter, unlike the object setters, needs no GC.KeepAlive.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decodeAllFrames);
			// The builder returned by Java is wrapped and returned directly from each branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDecodeAllFrames_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setDecodePreviewFrame.
		/// </summary>
		static Delegate cb_setDecodePreviewFrame_Z;
#pragma warning disable 0169
		static Delegate GetSetDecodePreviewFrame_ZHandler ()
		{
			if (cb_setDecodePreviewFrame_Z == null)
				cb_setDecodePreviewFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDecodePreviewFrame_Z);
			return cb_setDecodePreviewFrame_Z;
		}

		/// <summary>
		/// Passes Java's boolean to the managed setter and returns the resulting builder as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetDecodePreviewFrame_Z (IntPtr jnienv, IntPtr native__this, bool decodePreviewFrame)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetDecodePreviewFrame (decodePreviewFrame);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setDecodePreviewFrame.
		/// </summary>
		static IntPtr id_setDecodePreviewFrame_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setDecodePreviewFrame' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetDecodePreviewFrame_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetDecodePreviewFrame (bool decodePreviewFrame)
		{
			if (id_setDecodePreviewFrame_Z == IntPtr.Zero)
				id_setDecodePreviewFrame_Z = JNIEnv.GetMethodID (class_ref, "setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// Single primitive argument, so there is nothing to keep alive after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decodePreviewFrame);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDecodePreviewFrame_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setForceStaticImage.
		/// </summary>
		static Delegate cb_setForceStaticImage_Z;
#pragma warning disable 0169
		static Delegate GetSetForceStaticImage_ZHandler ()
		{
			if (cb_setForceStaticImage_Z == null)
				cb_setForceStaticImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetForceStaticImage_Z);
			return cb_setForceStaticImage_Z;
		}

		/// <summary>
		/// Passes Java's boolean to the managed SetForceStaticImage, which may be overridden.
		/// </summary>
		static IntPtr n_SetForceStaticImage_Z (IntPtr jnienv, IntPtr native__this, bool forceStaticImage)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetForceStaticImage (forceStaticImage);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setForceStaticImage.
		/// </summary>
		static IntPtr id_setForceStaticImage_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setForceStaticImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetForceStaticImage_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetForceStaticImage (bool forceStaticImage)
		{
			if (id_setForceStaticImage_Z == IntPtr.Zero)
				id_setForceStaticImage_Z = JNIEnv.GetMethodID (class_ref, "setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// The flag travels by value in the stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (forceStaticImage);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setForceStaticImage_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setFrom, which takes an
		/// ImageDecodeOptions object.
		/// </summary>
		static Delegate cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		static Delegate GetSetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Wraps the incoming Java options object without taking over its reference and hands it to
		/// the managed SetFrom.
		/// </summary>
		static IntPtr n_SetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetFrom (options);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setFrom.
		/// </summary>
		static IntPtr id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setFrom' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetFrom (global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			if (id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The argument slot holds the options object's Java reference.
			__args [0] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps options reachable until the Java call has finished reading its reference.
			GC.KeepAlive (options);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for a setter that takes an int and returns an object.
		/// </summary>
		static Delegate cb_setMinDecodeIntervalMs_I;
#pragma warning disable 0169
		static Delegate GetSetMinDecodeIntervalMs_IHandler ()
		{
			if (cb_setMinDecodeIntervalMs_I == null)
				cb_setMinDecodeIntervalMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetMinDecodeIntervalMs_I);
			return cb_setMinDecodeIntervalMs_I;
		}

		/// <summary>
		/// Java passes the interval as a plain int, which goes to the managed setter unchanged.
		/// </summary>
		static IntPtr n_SetMinDecodeIntervalMs_I (IntPtr jnienv, IntPtr native__this, int intervalMs)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetMinDecodeIntervalMs (intervalMs);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setMinDecodeIntervalMs.
		/// </summary>
		static IntPtr id_setMinDecodeIntervalMs_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setMinDecodeIntervalMs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetMinDecodeIntervalMs_IHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetMinDecodeIntervalMs (int intervalMs)
		{
			if (id_setMinDecodeIntervalMs_I == IntPtr.Zero)
				id_setMinDecodeIntervalMs_I = JNIEnv.GetMethodID (class_ref, "setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// A stack slot carries the 32-bit interval. No Java reference is involved, so there is
			// no KeepAlive.
			JValue* __args = stackalloc JValue [1];
			// The interval is passed as given. Negative or very large values reach Java unchecked
			// from this side.
			__args [0] = new JValue (intervalMs);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMinDecodeIntervalMs_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setTransformToSRGB.
		/// </summary>
		static Delegate cb_setTransformToSRGB_Z;
#pragma warning disable 0169
		static Delegate GetSetTransformToSRGB_ZHandler ()
		{
			if (cb_setTransformToSRGB_Z == null)
				cb_setTransformToSRGB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetTransformToSRGB_Z);
			return cb_setTransformToSRGB_Z;
		}

		/// <summary>
		/// Passes Java's boolean to the managed SetTransformToSRGB and returns the resulting
		/// builder to Java.
		/// </summary>
		static IntPtr n_SetTransformToSRGB_Z (IntPtr jnienv, IntPtr native__this, bool transformToSRGB)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetTransformToSRGB (transformToSRGB);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setTransformToSRGB.
		/// </summary>
		static IntPtr id_setTransformToSRGB_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setTransformToSRGB' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTransformToSRGB", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetTransformToSRGB_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetTransformToSRGB (bool transformToSRGB)
		{
			if (id_setTransformToSRGB_Z == IntPtr.Zero)
				id_setTransformToSRGB_Z = JNIEnv.GetMethodID (class_ref, "setTransformToSRGB", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// Primitive argument, passed by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transformToSRGB);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTransformToSRGB_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransformToSRGB", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed route of setUseLastFrameForPreview.
		/// </summary>
		static Delegate cb_setUseLastFrameForPreview_Z;
#pragma warning disable 0169
		static Delegate GetSetUseLastFrameForPreview_ZHandler ()
		{
			if (cb_setUseLastFrameForPreview_Z == null)
				cb_setUseLastFrameForPreview_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetUseLastFrameForPreview_Z);
			return cb_setUseLastFrameForPreview_Z;
		}

		/// <summary>
		/// Passes Java's boolean to the managed setter and returns the builder as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetUseLastFrameForPreview_Z (IntPtr jnienv, IntPtr native__this, bool useLastFrameForPreview)
		{
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder __ret = __this.SetUseLastFrameForPreview (useLastFrameForPreview);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setUseLastFrameForPreview.
		/// </summary>
		static IntPtr id_setUseLastFrameForPreview_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptionsBuilder']/method[@name='setUseLastFrameForPreview' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetUseLastFrameForPreview_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetUseLastFrameForPreview (bool useLastFrameForPreview)
		{
			if (id_setUseLastFrameForPreview_Z == IntPtr.Zero)
				id_setUseLastFrameForPreview_Z = JNIEnv.GetMethodID (class_ref, "setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// One primitive argument, held on the stack for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (useLastFrameForPreview);
			// Same dispatch rule as every other member: the cached virtual call for the exact
			// type, and a non-virtual call on ThresholdClass when a managed subclass is involved.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUseLastFrameForPreview_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
