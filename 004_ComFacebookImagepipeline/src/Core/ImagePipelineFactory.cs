/*
 * Forwards calls on a Java pipeline factory across JNI. Static members reach the class-wide
 * initialize, shutDown, hasBeenInitialized and instance accessors, while instance members return
 * objects held by a Java factory. Each member looks up its JNI method ID on first use, caches it
 * in a static field, calls through JNIEnv and wraps the returned local reference in a managed
 * peer. Overridable members also register a callback handler, so a C# subclass's override runs
 * when Java calls the method. They call non-virtually when invoked from a subclass, so they do not
 * loop back into that override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipelineFactory", DoNotGenerateAcw = true)]
	public class ImagePipelineFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle of the Java class, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipelineFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and C# type bound directly here.
		/// The accessors below compare GetType against ThresholdType to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePipelineFactory); }
		}

		/// <summary>
		/// Adopts an existing Java reference without creating anything on the Java side.
		/// </summary>
		protected ImagePipelineFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the one-argument Java constructor that takes a config.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/constructor[@name='ImagePipelineFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineConfig']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", "")]
		public unsafe ImagePipelineFactory (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig config)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			{
				// The config wrapper is marshalled into a one-slot JNI argument array on the
				// stack, shared by both creation paths.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (config);
				// A C# subclass is instantiated through its own Java type, found from GetType and
				// the signature, rather than through the cached constructor ID.
				if (GetType () != typeof (ImagePipelineFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V");
				// Creation is split so that SetHandle binds this peer to the new object before its
				// Java constructor runs with the config argument.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args);
				// Keeps the config wrapper alive until the Java constructor has returned, so its
				// reference cannot be collected mid-call.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Delegate for the getCloseableReferenceFactory callback, created once and then reused.
		/// </summary>
		static Delegate cb_getCloseableReferenceFactory;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CloseableReferenceFactory, this supplies the native
		/// entry point Java calls when a C# subclass overrides that property.
		/// </summary>
		static Delegate GetGetCloseableReferenceFactoryHandler ()
		{
			if (cb_getCloseableReferenceFactory == null)
				cb_getCloseableReferenceFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCloseableReferenceFactory);
			return cb_getCloseableReferenceFactory;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the borrowed this reference without
		/// taking ownership, reads its possibly overridden property and returns the result to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetCloseableReferenceFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CloseableReferenceFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual getter, resolved on first read.
		/// </summary>
		static IntPtr id_getCloseableReferenceFactory;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Core.CloseableReferenceFactory CloseableReferenceFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getCloseableReferenceFactory' and count(parameter)=0]"
			[Register ("getCloseableReferenceFactory", "()Lcom/facebook/imagepipeline/core/CloseableReferenceFactory;", "GetGetCloseableReferenceFactoryHandler")]
			get {
				if (id_getCloseableReferenceFactory == IntPtr.Zero)
					id_getCloseableReferenceFactory = JNIEnv.GetMethodID (class_ref, "getCloseableReferenceFactory", "()Lcom/facebook/imagepipeline/core/CloseableReferenceFactory;");
				// An object of exactly this type gets a normal virtual call. For a C# subclass the
				// call is non-virtual on ThresholdClass, with the method ID looked up on each
				// call, so a base call from an override does not dispatch back into that override
				// and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.CloseableReferenceFactory> (JNIEnv.CallObjectMethod  (Handle, id_getCloseableReferenceFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.CloseableReferenceFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseableReferenceFactory", "()Lcom/facebook/imagepipeline/core/CloseableReferenceFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_hasBeenInitialized;
		/// <summary>
		/// A static query answered by the Java class; its method ID is cached on first use and no
		/// instance is needed.
		/// </summary>
		public static unsafe bool HasBeenInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='hasBeenInitialized' and count(parameter)=0]"
			[Register ("hasBeenInitialized", "()Z", "")]
			get {
				if (id_hasBeenInitialized == IntPtr.Zero)
					id_hasBeenInitialized = JNIEnv.GetStaticMethodID (class_ref, "hasBeenInitialized", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasBeenInitialized);
			}
		}

		/// <summary>
		/// Cached delegate for the getImagePipeline callback.
		/// </summary>
		static Delegate cb_getImagePipeline;
#pragma warning disable 0169
		static Delegate GetGetImagePipelineHandler ()
		{
			if (cb_getImagePipeline == null)
				cb_getImagePipeline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImagePipeline);
			return cb_getImagePipeline;
		}

		/// <summary>
		/// Lets Java reach a C# override of ImagePipeline: the borrowed this reference is mapped to
		/// its peer, and the property result is returned as a local reference.
		/// </summary>
		static IntPtr n_GetImagePipeline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ImagePipeline);
		}
#pragma warning restore 0169

		static IntPtr id_getImagePipeline;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipeline ImagePipeline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getImagePipeline' and count(parameter)=0]"
			[Register ("getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;", "GetGetImagePipelineHandler")]
			get {
				if (id_getImagePipeline == IntPtr.Zero)
					id_getImagePipeline = JNIEnv.GetMethodID (class_ref, "getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;");
				// Same dispatch rule as CloseableReferenceFactory: virtual for the exact type,
				// non-virtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (JNIEnv.CallObjectMethod  (Handle, id_getImagePipeline), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;
		static IntPtr id_setInstance_Lcom_facebook_imagepipeline_core_ImagePipelineFactory_;
		/// <summary>
		/// The static getter and setter forward to getInstance and setInstance on the Java class,
		/// each with its own cached method ID. The getter takes ownership of the returned local
		/// reference.
		/// </summary>
		public unsafe static global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/facebook/imagepipeline/core/ImagePipelineFactory;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/core/ImagePipelineFactory;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineFactory']]"
			[Register ("setInstance", "(Lcom/facebook/imagepipeline/core/ImagePipelineFactory;)V", "")]
			set {
				if (id_setInstance_Lcom_facebook_imagepipeline_core_ImagePipelineFactory_ == IntPtr.Zero)
					id_setInstance_Lcom_facebook_imagepipeline_core_ImagePipelineFactory_ = JNIEnv.GetStaticMethodID (class_ref, "setInstance", "(Lcom/facebook/imagepipeline/core/ImagePipelineFactory;)V");
				JValue* __args = stackalloc JValue [1];
				// The value wrapper goes into a one-slot argument array and is kept alive until
				// the static call returns.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setInstance_Lcom_facebook_imagepipeline_core_ImagePipelineFactory_, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the getPlatformBitmapFactory callback.
		/// </summary>
		static Delegate cb_getPlatformBitmapFactory;
#pragma warning disable 0169
		static Delegate GetGetPlatformBitmapFactoryHandler ()
		{
			if (cb_getPlatformBitmapFactory == null)
				cb_getPlatformBitmapFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatformBitmapFactory);
			return cb_getPlatformBitmapFactory;
		}

		/// <summary>
		/// Java-side entry that reads the managed PlatformBitmapFactory property of the peer, so a
		/// C# override takes effect when Java calls the getter.
		/// </summary>
		static IntPtr n_GetPlatformBitmapFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PlatformBitmapFactory);
		}
#pragma warning restore 0169

		static IntPtr id_getPlatformBitmapFactory;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory PlatformBitmapFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getPlatformBitmapFactory' and count(parameter)=0]"
			[Register ("getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;", "GetGetPlatformBitmapFactoryHandler")]
			get {
				if (id_getPlatformBitmapFactory == IntPtr.Zero)
					id_getPlatformBitmapFactory = JNIEnv.GetMethodID (class_ref, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;");
				// Chooses between a virtual and a non-virtual call as the other getters do, and
				// wraps the returned reference as a PlatformBitmapFactory.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallObjectMethod  (Handle, id_getPlatformBitmapFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getAnimatedDrawableFactory callback.
		/// </summary>
		static Delegate cb_getAnimatedDrawableFactory_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler ()
		{
			if (cb_getAnimatedDrawableFactory_Landroid_content_Context_ == null)
				cb_getAnimatedDrawableFactory_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAnimatedDrawableFactory_Landroid_content_Context_);
			return cb_getAnimatedDrawableFactory_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps both the this reference and the Context argument to managed objects without taking
		/// ownership; a null Context stays null. It then calls the possibly overridden method.
		/// </summary>
		static IntPtr n_GetAnimatedDrawableFactory_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAnimatedDrawableFactory (context));
		}
#pragma warning restore 0169

		static IntPtr id_getAnimatedDrawableFactory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getAnimatedDrawableFactory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;", "GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory? GetAnimatedDrawableFactory (global::Android.Content.Context? context)
		{
			// The method ID is cached on first call. The result is nullable, and a null context is
			// passed through to Java as a null reference.
			if (id_getAnimatedDrawableFactory_Landroid_content_Context_ == IntPtr.Zero)
				id_getAnimatedDrawableFactory_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The result is held in __ret until after KeepAlive, so the context wrapper outlives
			// the Java call on either dispatch path.
			global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory? __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallObjectMethod (Handle, id_getAnimatedDrawableFactory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;"), __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		/// <summary>
		/// Method ID for the static initialize overload taking a Context. The config overload has
		/// its own cached ID, because the two share a Java name but not a JNI signature.
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context)
		{
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize_Landroid_content_Context_, __args);
			// Keeps the context wrapper alive until the static initialize call has returned.
			global::System.GC.KeepAlive (context);
		}

		static IntPtr id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineConfig']]"
		[Register ("initialize", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", "")]
		public static unsafe void Initialize (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig imagePipelineConfig)
		{
			if (id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ == IntPtr.Zero)
				id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imagePipelineConfig);
			// Calls the config overload of initialize on the Java class, with the config passed as
			// the only argument.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args);
			global::System.GC.KeepAlive (imagePipelineConfig);
		}

		/// <summary>
		/// Cached method ID for the static shutDown call. It takes no arguments, so it needs no
		/// argument array and no KeepAlive.
		/// </summary>
		static IntPtr id_shutDown;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='shutDown' and count(parameter)=0]"
		[Register ("shutDown", "()V", "")]
		public static void ShutDown ()
		{
			if (id_shutDown == IntPtr.Zero)
				id_shutDown = JNIEnv.GetStaticMethodID (class_ref, "shutDown", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_shutDown);
		}

	}
}
