/*
 * Connects .NET code to Java image pipeline classes through JNI. CloseableAnimatedImage wraps a
 * Java object that holds an animated image result, and BuildConfig exposes the Java library's
 * build constants. Each wrapped Java method follows one pattern: a static field caches its JNI
 * method ID on first use, and the managed member calls Java through that ID. A static n_ callback
 * with a cached delegate lets Java call back into a managed subclass that overrides the member.
 * Class references are found lazily with JNIEnv.FindClass and kept in a static field per wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
	class __TypeRegistrations
	{
		/// <summary>
		/// Both arrays passed to TypeManager are empty, so this call adds no package lookups of its
		/// own.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {
			}, new System.Converter<string, System.Type> [] {
			});
		}
		/// <summary>
		/// Turns a Java type name into a managed Type through the given mapping table; a missing
		/// entry yields null without calling Type.GetType, so callers must be ready for null.
		/// </summary>
		static System.Type Lookup (string [] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type != null ? System.Type.GetType (type) : null;
		}
	}
}
namespace Com.Facebook.Imagepipeline.Image
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type,
	/// because it binds an existing Java class rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableAnimatedImage", DoNotGenerateAcw=true)]
	public class CloseableAnimatedImage : global::Com.Facebook.Imagepipeline.Image.CloseableImage {
		/// <summary>
		/// Filled in by FindClass on the first class_ref read and reused afterwards; the new
		/// modifier hides the base wrapper's field so this class keeps its own Java class
		/// reference.
		/// </summary>
		internal static new System.IntPtr java_class_handle;
		internal static new System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableAnimatedImage", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType let each member tell whether the runtime object is
		/// exactly this wrapper or a managed subclass of it; in the subclass case members call Java
		/// non-virtually so Java's own implementation runs instead of looping back into a managed
		/// override.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableAnimatedImage); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected CloseableAnimatedImage (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once and reused for every later construction of this
		/// exact class.
		/// </summary>
		static System.IntPtr id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_;
		// Metadata.xml XPath constructor reference: path="//package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableAnimatedImage']/constructor[@name='CloseableAnimatedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.animated.base.AnimatedImageResult']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;)V", "")]
		public unsafe CloseableAnimatedImage (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult imageResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already bound, a Java object exists and creating another would
			// orphan it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JValue carries the single constructor argument; it lives only
			// for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageResult);
			// For a managed subclass the Java object is created from GetType() and the signature
			// string, so the Java class that belongs to the subclass is instantiated and its
			// overrides can reach managed code.
			if (GetType () != typeof (CloseableAnimatedImage)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;)V", __args);
				return;
			}

			// Only the exact CloseableAnimatedImage type reaches this path, so the cached
			// constructor ID for class_ref applies.
			if (id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;)V");
			// SetHandle binds the new object with TransferLocalRef, so the wrapper takes over the
			// local reference; FinishCreateInstance then runs the Java constructor on that handle
			// with the argument.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_, __args);
			// Keeps imageResult reachable until the JNI constructor call has finished using its
			// reference.
			GC.KeepAlive (imageResult);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getHeight, created at most once.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning restore 0169
		/// <summary>
		/// The Register attribute on the Height getter names this method; the runtime calls it when
		/// binding Java's getHeight to managed code for a subclass.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_I (n_GetHeight));
			return cb_getHeight;
		}

		/// <summary>
		/// Java calls this with the raw object handle; GetObject finds the managed wrapper without
		/// taking ownership (DoNotTransfer), and reading Height lets a managed override supply the
		/// value.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		/// <summary>
		/// Example: for a plain CloseableAnimatedImage, GetType() equals ThresholdType and
		/// CallIntMethod dispatches virtually in Java; for a subclass calling base.Height, the
		/// non-virtual call runs Java's getHeight, with its method ID looked up again on each call.
		/// </summary>
		public override unsafe int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}
		}

		/// <summary>
		/// Cached JNI method ID for getHeight; zero until the first Height read.
		/// </summary>
		static IntPtr id_getHeight;

#pragma warning disable 0169
		static Delegate cb_getImage;
#pragma warning restore 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_L (n_GetImage));
			return cb_getImage;
		}

		/// <summary>
		/// Returns the managed Image to Java as a new local reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		/// <summary>
		/// GetObject takes the local reference returned by the call (TransferLocalRef) and returns
		/// a managed IAnimatedImage wrapper for it.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage Image {
			[global::Android.Runtime.Register ("getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI method ID for getImage, filled on the first Image read.
		/// </summary>
		static IntPtr id_getImage;

#pragma warning disable 0169
		static Delegate cb_getImageResult;
#pragma warning restore 0169
		static Delegate GetGetImageResultHandler ()
		{
			if (cb_getImageResult == null)
				cb_getImageResult = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_L (n_GetImageResult));
			return cb_getImageResult;
		}

		/// <summary>
		/// Same callback shape as n_GetImage, but hands Java the managed ImageResult.
		/// </summary>
		static IntPtr n_GetImageResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageResult);
		}

		/// <summary>
		/// Reads the AnimatedImageResult held by the Java object; the returned reference is passed
		/// to GetObject with TransferLocalRef, as in Image.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult ImageResult {
			[global::Android.Runtime.Register ("getImageResult", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;", "GetGetImageResultHandler")]
			get {
				if (id_getImageResult == IntPtr.Zero)
					id_getImageResult = JNIEnv.GetMethodID (class_ref, "getImageResult", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallObjectMethod (Handle, id_getImageResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageResult", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getImageResult;

#pragma warning disable 0169
		static Delegate cb_isClosed;
#pragma warning restore 0169
		/// <summary>
		/// Lazily builds the delegate that lets Java's isClosed reach the managed IsClosed.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_Z (n_IsClosed));
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}

		/// <summary>
		/// Reports Java's closed state; the exact-type check chooses between virtual and
		/// non-virtual dispatch as in Height.
		/// </summary>
		public override unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
			}
		}

		static IntPtr id_isClosed;

#pragma warning disable 0169
		static Delegate cb_getSizeInBytes;
#pragma warning restore 0169
		/// <summary>
		/// Lazily builds the delegate that routes Java's getSizeInBytes to the managed SizeInBytes.
		/// </summary>
		static Delegate GetGetSizeInBytesHandler ()
		{
			if (cb_getSizeInBytes == null)
				cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_I (n_GetSizeInBytes));
			return cb_getSizeInBytes;
		}

		static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeInBytes;
		}

		/// <summary>
		/// Returns the int from Java's getSizeInBytes, reached through the same cached-ID and
		/// dispatch steps as the other getters.
		/// </summary>
		public override unsafe int SizeInBytes {
			[global::Android.Runtime.Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler")]
			get {
				if (id_getSizeInBytes == IntPtr.Zero)
					id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "()I"));
			}
		}

		static IntPtr id_getSizeInBytes;

#pragma warning disable 0169
		static Delegate cb_getWidth;
#pragma warning restore 0169
		/// <summary>
		/// Lazily builds the delegate that routes Java's getWidth to the managed Width.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_I (n_GetWidth));
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		/// <summary>
		/// Width mirrors Height, differing only in the Java method it calls.
		/// </summary>
		public override unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
		}

		static IntPtr id_getWidth;

#pragma warning disable 0169
		static Delegate cb_close;
#pragma warning restore 0169
		/// <summary>
		/// Delegate for Java-to-managed calls of close; GetCloseHandler is named by the Register
		/// attribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Delegate) new global::_JniMarshal_PP_V (n_Close));
			return cb_close;
		}

		/// <summary>
		/// Lets Java's close run a managed override of Close on the wrapper found for native__this.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableAnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableAnimatedImage']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Close returns nothing, so Java's close is reached with CallVoidMethod or its
			// non-virtual form after the same method-ID caching.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static IntPtr id_close;
	}
}
namespace Com.Facebook.Imagepipeline.Animated
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.facebook.imagepipeline.animated";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
		/// <summary>
		/// BuildConfig keeps its own class reference, found on the first class_ref read, separate
		/// from the base class's field that the new modifier hides.
		/// </summary>
		internal static new System.IntPtr java_class_handle;
		internal static new System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/BuildConfig", ref java_class_handle);
			}
		}
		/// <summary>
		/// Lets the runtime tell an exact BuildConfig from a subclass when it picks how to call
		/// Java.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Internal, so only the binding runtime wraps an existing Java BuildConfig handle through
		/// it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument constructor, filled on the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own runtime type with the no-argument
			// signature, not from class_ref.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the no-argument constructor once; later constructions reuse the cached ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is bound with TransferLocalRef before FinishCreateInstance runs the Java
			// constructor on it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
