/*
 * Binds a Java decoder configuration and its builder for .NET. The configuration exposes a map
 * from image format to custom decoder, and a list of format checkers. The builder gathers entries
 * through AddDecodingCapability and OverrideDecoder and then produces a configuration through
 * Build. A builder can come from the static NewBuilder or from the public constructor. Each bound
 * member looks up its JNI method ID on first use and caches it in a static field. It then picks a
 * virtual or non-virtual Java call, depending on whether the runtime type is exactly the bound
 * type or a managed subclass. The static n_ callbacks carry calls that start in Java into managed
 * overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Facebook.Imagepipeline.Decoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoderConfig", DoNotGenerateAcw=true)]
	public class ImageDecoderConfig : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by FindClass on first access to class_ref; later accesses return the cached
		/// handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoderConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each member compares against to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecoderConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected ImageDecoderConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazily created delegate that Java uses to reach a managed override of the decoders
		/// property.
		/// </summary>
		static Delegate cb_getCustomImageDecoders;
		static Delegate GetGetCustomImageDecodersHandler ()
		{
			if (cb_getCustomImageDecoders == null)
				cb_getCustomImageDecoders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomImageDecoders);
			return cb_getCustomImageDecoders;
		}

		/// <summary>
		/// Java owns native__this for the call, so DoNotTransfer is used; the managed dictionary is
		/// converted to a Java Map and returned as a local reference.
		/// </summary>
		static IntPtr n_GetCustomImageDecoders (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<Com.Facebook.Imageformat.ImageFormat, Com.Facebook.Imagepipeline.Decoder.IImageDecoder>.ToLocalJniHandle (__this.CustomImageDecoders);
		}

		/// <summary>
		/// Static and shared by all instances, since it is resolved against the fixed class in
		/// class_ref.
		/// </summary>
		static IntPtr id_getCustomImageDecoders;
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Facebook.Imageformat.ImageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> CustomImageDecoders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig']/method[@name='getCustomImageDecoders' and count(parameter)=0]"
			[Register ("getCustomImageDecoders", "()Ljava/util/Map;", "GetGetCustomImageDecodersHandler")]
			get {
				const string __id = "getCustomImageDecoders.()Ljava/util/Map;";
				if (id_getCustomImageDecoders == IntPtr.Zero)
					id_getCustomImageDecoders = JNIEnv.GetMethodID (class_ref, "getCustomImageDecoders", "()Ljava/util/Map;");
				// When the object is exactly this type, an ordinary virtual call is made. When it
				// is a managed subclass, its Java peer may route getCustomImageDecoders back into
				// the .NET override, so a virtual call from base code would loop. A non-virtual
				// call on ThresholdClass reaches the Java implementation instead. That branch
				// looks up its method ID on every call rather than using the cache.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<global::Com.Facebook.Imageformat.ImageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCustomImageDecoders), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<global::Com.Facebook.Imageformat.ImageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomImageDecoders", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily created delegate that Java uses to reach a managed override of the formats
		/// property.
		/// </summary>
		static Delegate cb_getCustomImageFormats;
		static Delegate GetGetCustomImageFormatsHandler ()
		{
			if (cb_getCustomImageFormats == null)
				cb_getCustomImageFormats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomImageFormats);
			return cb_getCustomImageFormats;
		}

		static IntPtr n_GetCustomImageFormats (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is copied or wrapped into a Java List and passed back as a new
			// local reference.
			return JavaList<Com.Facebook.Imageformat.ImageFormat.IFormatChecker>.ToLocalJniHandle (__this.CustomImageFormats);
		}

		/// <summary>
		/// Static method-ID cache, shared across instances the same way as the decoders ID.
		/// </summary>
		static IntPtr id_getCustomImageFormats;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker> CustomImageFormats {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig']/method[@name='getCustomImageFormats' and count(parameter)=0]"
			[Register ("getCustomImageFormats", "()Ljava/util/List;", "GetGetCustomImageFormatsHandler")]
			get {
				const string __id = "getCustomImageFormats.()Ljava/util/List;";
				if (id_getCustomImageFormats == IntPtr.Zero)
					id_getCustomImageFormats = JNIEnv.GetMethodID (class_ref, "getCustomImageFormats", "()Ljava/util/List;");
				// Same dispatch rule as the decoders property: virtual for the exact type,
				// non-virtual for managed subclasses.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCustomImageFormats), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomImageFormats", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID for the static factory, cached after the first call.
		/// </summary>
		static IntPtr id_newBuilder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;";
			// A static method needs GetStaticMethodID, not GetMethodID, or the lookup fails.
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;");
			try {
				// The Builder wrapper takes ownership of the local reference returned by the
				// static call.
				return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Nested builder type; its chaining methods return a Builder, and Build returns the
		/// configuration.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class, whose JNI name uses a dollar sign, and caches the
			/// handle in this type's own java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig.Builder']/constructor[@name='ImageDecoderConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means a Java peer is already attached, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java object is created from the subclass's own Java
				// type. Java then sees its overrides, which it would not if the plain builder
				// class were instantiated. The no-argument constructor signature is then run on
				// it.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact type: uses the builder's class and its no-argument constructor ID, which
				// is cached after the first use.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is stored with TransferLocalRef before FinishCreateInstance runs the
				// constructor, so the wrapper already owns the Java object when construction
				// completes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached delegate through which Java calls reach a managed override of
			/// AddDecodingCapability.
			/// </summary>
			static Delegate cb_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			static Delegate GetAddDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler ()
			{
				if (cb_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
					cb_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_);
				return cb_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			}

			/// <summary>
			/// Entry point from Java: the receiver and the three arguments are wrapped with
			/// DoNotTransfer, because Java owns those references. The managed override runs, and
			/// its returned builder goes back as a local reference.
			/// </summary>
			static IntPtr n_AddDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat, IntPtr native_imageFormatChecker, IntPtr native_decoder)
			{
				Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imageformat.ImageFormat imageFormat = global::Java.Lang.Object.GetObject<Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker imageFormatChecker = global::Java.Lang.Object.GetObject<Com.Facebook.Imageformat.ImageFormat.IFormatChecker> (native_imageFormatChecker, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder decoder = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __ret = __this.AddDecodingCapability (imageFormat, imageFormatChecker, decoder);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Static method-ID cache for the three-argument add call.
			/// </summary>
			static IntPtr id_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig.Builder']/method[@name='addDecodingCapability' and count(parameter)=3 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='com.facebook.imageformat.ImageFormat.FormatChecker'] and parameter[3][@type='com.facebook.imagepipeline.decoder.ImageDecoder']]"
			[Register ("addDecodingCapability", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imageformat/ImageFormat$FormatChecker;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;", "GetAddDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder AddDecodingCapability (global::Com.Facebook.Imageformat.ImageFormat imageFormat, global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker imageFormatChecker, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder decoder)
			{
				const string __id = "addDecodingCapability.(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imageformat/ImageFormat$FormatChecker;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;";
				if (id_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == IntPtr.Zero)
					id_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNIEnv.GetMethodID (class_ref, "addDecodingCapability", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imageformat/ImageFormat$FormatChecker;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;");
				// The three arguments fill the JValue array in the order of the JNI signature:
				// format, checker, decoder.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (imageFormat);
				__args [1] = new JValue (imageFormatChecker);
				__args [2] = new JValue (decoder);
				global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __ret;
				// Same dispatch rule as the configuration's properties. A subclass calling
				// base.AddDecodingCapability gets the Java implementation through the non-virtual
				// call, not its own override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_addDecodingCapability_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imageformat_ImageFormat_FormatChecker_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDecodingCapability", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imageformat/ImageFormat$FormatChecker;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// These KeepAlive calls hold each managed argument reachable until the JNI call
				// returns. Without them a finalizer could free the Java reference inside a JValue
				// while Java still uses it.
				GC.KeepAlive (imageFormat);
				GC.KeepAlive (imageFormatChecker);
				GC.KeepAlive (decoder);
				return __ret;
			}

			static Delegate cb_build;
			/// <summary>
			/// Handler named by Build's Register attribute; the delegate is created once and
			/// reused.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ImageDecoderConfig returned by the managed Build goes to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Static method-ID cache for build, filled on first use.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;", "GetBuildHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig Build ()
			{
				const string __id = "build.()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;";
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;");
				// Virtual call for the exact type, non-virtual for subclasses. The returned
				// configuration wrapper owns the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate through which Java calls reach a managed override of
			/// OverrideDecoder.
			/// </summary>
			static Delegate cb_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			static Delegate GetOverrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler ()
			{
				if (cb_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
					cb_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OverrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_);
				return cb_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			}

			/// <summary>
			/// Entry point from Java for the two-argument override call; the arguments are borrowed
			/// with DoNotTransfer, and the result is returned as a local reference.
			/// </summary>
			static IntPtr n_OverrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat, IntPtr native_decoder)
			{
				Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imageformat.ImageFormat imageFormat = global::Java.Lang.Object.GetObject<Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder decoder = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __ret = __this.OverrideDecoder (imageFormat, decoder);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Static method-ID cache for the override call.
			/// </summary>
			static IntPtr id_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig.Builder']/method[@name='overrideDecoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='com.facebook.imagepipeline.decoder.ImageDecoder']]"
			[Register ("overrideDecoder", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;", "GetOverrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder OverrideDecoder (global::Com.Facebook.Imageformat.ImageFormat imageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder decoder)
			{
				const string __id = "overrideDecoder.(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;";
				if (id_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == IntPtr.Zero)
					id_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNIEnv.GetMethodID (class_ref, "overrideDecoder", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;");
				// Two JValues, format then decoder, matching the JNI signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (imageFormat);
				__args [1] = new JValue (decoder);
				global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder __ret;
				// Same virtual or non-virtual choice as the other builder methods, so base calls
				// from a subclass do not recurse.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_overrideDecoder_Lcom_facebook_imageformat_ImageFormat_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overrideDecoder", "(Lcom/facebook/imageformat/ImageFormat;Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Both arguments stay reachable until the Java call has finished using their
				// references.
				GC.KeepAlive (imageFormat);
				GC.KeepAlive (decoder);
				return __ret;
			}

		}

	}
}
