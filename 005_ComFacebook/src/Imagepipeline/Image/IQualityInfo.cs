/*
 * Binds the Java QualityInfo interface, made of two boolean flags and an int quality, to managed
 * code. Its invoker wraps a Java object: the constructor validates the handle and keeps a global
 * class reference. Each getter lazily resolves its method ID and then calls the matching typed JNI
 * method. Static handler getters and n_ callbacks serve the reverse path, letting Java read these
 * values from a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {
	/// <summary>
	/// Two bool getters and an int getter are bound here. Quality is a Java int ("I").
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']"
	[Register ("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
	public partial interface IQualityInfo : global::Java.Lang.IObject {
		/// <summary>
		/// The "is" prefix of the Java name is kept in the C# property name.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='isOfFullQuality' and count(parameter)=0]"
		[Register ("isOfFullQuality", "()Z", "GetIsOfFullQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Fresco.ImagePipeline.Base")]
		bool IsOfFullQuality {
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='isOfGoodEnoughQuality' and count(parameter)=0]"
		[Register ("isOfGoodEnoughQuality", "()Z", "GetIsOfGoodEnoughQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Fresco.ImagePipeline.Base")]
		bool IsOfGoodEnoughQuality {
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='getQuality' and count(parameter)=0]"
		[Register ("getQuality", "()I", "GetGetQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Fresco.ImagePipeline.Base")]
		int Quality {
			get;
		}

	}

	/// <summary>
	/// Managed wrapper for a Java QualityInfo instance; all three getters forward to it over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", DoNotGenerateAcw=true)]
	internal class IQualityInfoInvoker : global::Java.Lang.Object, IQualityInfo {
		/// <summary>
		/// Shared interface class reference, used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/image/QualityInfo");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for all method-ID lookups
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IQualityInfoInvoker); }
		}

		public static IQualityInfo? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IQualityInfo> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a non-QualityInfo object throws
		/// InvalidCastException with its real Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.facebook.imagepipeline.image.QualityInfo"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so that disposing twice does not delete the same
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQualityInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global so it outlives this JNI frame, then freed
			// to keep the local table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isOfFullQuality;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the isOfFullQuality callback, created on first request and cached in
		/// cb_isOfFullQuality.
		/// </summary>
		static Delegate GetIsOfFullQualityHandler ()
		{
			if (cb_isOfFullQuality == null)
				cb_isOfFullQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOfFullQuality);
			return cb_isOfFullQuality;
		}

		/// <summary>
		/// Java reaches this callback when isOfFullQuality runs on a managed implementation; the
		/// receiver handle stays owned by Java (DoNotTransfer).
		/// </summary>
		static bool n_IsOfFullQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOfFullQuality;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first read of IsOfFullQuality.
		/// </summary>
		IntPtr id_isOfFullQuality;
		public unsafe bool IsOfFullQuality {
			get {
				if (id_isOfFullQuality == IntPtr.Zero)
					id_isOfFullQuality = JNIEnv.GetMethodID (class_ref, "isOfFullQuality", "()Z");
				// The ()Z signature maps to CallBooleanMethod, whose JNI boolean result becomes a
				// C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isOfFullQuality);
			}
		}

		static Delegate? cb_isOfGoodEnoughQuality;
#pragma warning disable 0169
		static Delegate GetIsOfGoodEnoughQualityHandler ()
		{
			if (cb_isOfGoodEnoughQuality == null)
				cb_isOfGoodEnoughQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOfGoodEnoughQuality);
			return cb_isOfGoodEnoughQuality;
		}

		/// <summary>
		/// Same forwarding as n_IsOfFullQuality, reading IsOfGoodEnoughQuality instead.
		/// </summary>
		static bool n_IsOfGoodEnoughQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOfGoodEnoughQuality;
		}
#pragma warning restore 0169

		IntPtr id_isOfGoodEnoughQuality;
		public unsafe bool IsOfGoodEnoughQuality {
			get {
				if (id_isOfGoodEnoughQuality == IntPtr.Zero)
					id_isOfGoodEnoughQuality = JNIEnv.GetMethodID (class_ref, "isOfGoodEnoughQuality", "()Z");
				// Same lazy lookup and boolean call as IsOfFullQuality, for isOfGoodEnoughQuality.
				return JNIEnv.CallBooleanMethod (Handle, id_isOfGoodEnoughQuality);
			}
		}

		static Delegate? cb_getQuality;
#pragma warning disable 0169
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
			return cb_getQuality;
		}

		/// <summary>
		/// Returns the managed Quality to Java as a plain int; no handle conversion is needed for a
		/// primitive.
		/// </summary>
		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quality;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getQuality, filled on first read.
		/// </summary>
		IntPtr id_getQuality;
		public unsafe int Quality {
			get {
				if (id_getQuality == IntPtr.Zero)
					id_getQuality = JNIEnv.GetMethodID (class_ref, "getQuality", "()I");
				// getQuality is ()I, so any Java int, from int.MinValue to int.MaxValue, passes
				// through unchanged; this getter enforces no range.
				return JNIEnv.CallIntMethod (Handle, id_getQuality);
			}
		}

	}
}
