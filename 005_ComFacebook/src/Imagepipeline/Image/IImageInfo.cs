/*
 * Binds the Java ImageInfo interface, which reports an image's width, height and quality info, to
 * managed code. Its invoker wraps a Java object: the constructor checks the type and keeps a
 * global reference to the object's class. Each property getter then resolves its Java method ID on
 * first use and calls it on the wrapped handle. Each property also has a static handler getter and
 * an n_ callback, so Java can read the same value from a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {
	/// <summary>
	/// Width and Height are Java ints, returned by getWidth and getHeight.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']"
	[Register ("com/facebook/imagepipeline/image/ImageInfo", "", "Com.Facebook.Imagepipeline.Image.IImageInfoInvoker")]
	public partial interface IImageInfo : global::Java.Lang.IObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getHeight' and count(parameter)=0]"
		[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Fresco.ImagePipeline.Base")]
		int Height {
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getQualityInfo' and count(parameter)=0]"
		[Register ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfoHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Fresco.ImagePipeline.Base")]
		Com.Facebook.Imagepipeline.Image.IQualityInfo? QualityInfo {
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getWidth' and count(parameter)=0]"
		[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Fresco.ImagePipeline.Base")]
		int Width {
			get;
		}

	}

	/// <summary>
	/// Managed wrapper for a Java ImageInfo instance; each getter forwards to the Java object over
	/// JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/ImageInfo", DoNotGenerateAcw=true)]
	internal class IImageInfoInvoker : global::Java.Lang.Object, IImageInfo {
		/// <summary>
		/// Shared interface class reference, used by Validate to test handles passed to the
		/// constructor.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/image/ImageInfo");
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it stays valid until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageInfoInvoker); }
		}

		public static IImageInfo? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageInfo> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor argument, so an object that is not an ImageInfo throws
		/// InvalidCastException before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.facebook.imagepipeline.image.ImageInfo"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deletion makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local reference is promoted to a global one because the method-ID lookups
			// use it after this JNI frame ends; the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Delegate built on first request and cached; the Register attribute on Height names this
		/// method as the source of the Java-to-managed callback.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Called from Java when getHeight runs on a managed implementation; the receiver handle is
		/// borrowed, hence DoNotTransfer.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		IntPtr id_getHeight;
		public unsafe int Height {
			get {
				// Method ID looked up once on the object's own class, then reused for later reads.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// getHeight has signature ()I, so the value comes back through CallIntMethod as a
				// 32-bit int, with no range check here.
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static Delegate? cb_getQualityInfo;
#pragma warning disable 0169
		static Delegate GetGetQualityInfoHandler ()
		{
			if (cb_getQualityInfo == null)
				cb_getQualityInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQualityInfo);
			return cb_getQualityInfo;
		}

		static IntPtr n_GetQualityInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed QualityInfo is turned into a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.QualityInfo);
		}
#pragma warning restore 0169

		IntPtr id_getQualityInfo;
		public unsafe global::Com.Facebook.Imagepipeline.Image.IQualityInfo? QualityInfo {
			get {
				if (id_getQualityInfo == IntPtr.Zero)
					id_getQualityInfo = JNIEnv.GetMethodID (class_ref, "getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (JNIEnv.CallObjectMethod (Handle, id_getQualityInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Mirrors n_GetHeight for getWidth, reading Width from the managed implementation.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		public unsafe int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Same lazy ID lookup and int call as Height, using getWidth.
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

	}
}
