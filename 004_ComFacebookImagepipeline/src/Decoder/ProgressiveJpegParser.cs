/*
 * Wraps a Java ProgressiveJpegParser so managed code can read its four values and pass it encoded
 * images through ParseMoreData. Every member follows one pattern: a JNI method id looked up once
 * and cached in a static field, then a call on the wrapped Handle. That call is virtual for a
 * plain instance and nonvirtual when the object is a managed subclass. For each member, a lazily
 * built delegate and a static n_ method form the reverse path, so a Java call can reach a managed
 * override. The Register attribute on the member names the handler that supplies that delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Decoder {
	// scope: 'com.facebook.imagepipeline.decoder.ProgressiveJpegParser'
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ProgressiveJpegParser", DoNotGenerateAcw=true)]
	public class ProgressiveJpegParser : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference; FindClass with the ref argument fills it on first use and
		/// hands back the stored value after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ProgressiveJpegParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this Java class ends and a managed subclass
		/// begins; each accessor below compares GetType() with ThresholdType to pick the call form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressiveJpegParser); }
		}

		/// <summary>
		/// Used when a Java instance already exists, such as one returned from a Java call, so no
		/// new Java object is created.
		/// </summary>
		protected ProgressiveJpegParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on first request and then reused; the runtime takes it from
		/// GetGetBestScanEndOffsetHandler when Java calls getBestScanEndOffset on a managed
		/// subclass instance.
		/// </summary>
		static Delegate cb_getBestScanEndOffset;
#pragma warning disable 0169
		static Delegate GetGetBestScanEndOffsetHandler ()
		{
			if (cb_getBestScanEndOffset == null)
				cb_getBestScanEndOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBestScanEndOffset);
			return cb_getBestScanEndOffset;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver without taking ownership of the caller's
		/// reference, then reads the virtual property so a managed override supplies the value.
		/// </summary>
		static int n_GetBestScanEndOffset (IntPtr jnienv, IntPtr native__this)
		{
			ProgressiveJpegParser __this = global::Java.Lang.Object.GetObject<ProgressiveJpegParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BestScanEndOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read, then reused; it is looked up on class_ref, so it refers to
		/// the base Java class's method.
		/// </summary>
		static IntPtr id_getBestScanEndOffset;
		public virtual unsafe int BestScanEndOffset {
			// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegParser']/method[@name='getBestScanEndOffset' and count(parameter)=0]"
			[Register ("getBestScanEndOffset", "()I", "GetGetBestScanEndOffsetHandler")]
			get {
				if (id_getBestScanEndOffset == IntPtr.Zero)
					id_getBestScanEndOffset = JNIEnv.GetMethodID (class_ref, "getBestScanEndOffset", "()I");
				// For a plain ProgressiveJpegParser the types match and the call dispatches
				// virtually. For a managed subclass that overrides this property and calls base,
				// the types differ, so the call runs the Java class's own method nonvirtually; a
				// virtual call would route back into the override. The nonvirtual method id is
				// looked up again on each such call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBestScanEndOffset);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestScanEndOffset", "()I"));
			}
		}

		/// <summary>
		/// Same lazy delegate scheme as for getBestScanEndOffset, here for getBestScanNumber.
		/// </summary>
		static Delegate cb_getBestScanNumber;
#pragma warning disable 0169
		static Delegate GetGetBestScanNumberHandler ()
		{
			if (cb_getBestScanNumber == null)
				cb_getBestScanNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBestScanNumber);
			return cb_getBestScanNumber;
		}

		/// <summary>
		/// Borrowed receiver reference, so the peer lookup does not own it; the value comes from
		/// the possibly overridden BestScanNumber.
		/// </summary>
		static int n_GetBestScanNumber (IntPtr jnienv, IntPtr native__this)
		{
			ProgressiveJpegParser __this = global::Java.Lang.Object.GetObject<ProgressiveJpegParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BestScanNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getBestScanNumber;
		public virtual unsafe int BestScanNumber {
			// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegParser']/method[@name='getBestScanNumber' and count(parameter)=0]"
			[Register ("getBestScanNumber", "()I", "GetGetBestScanNumberHandler")]
			get {
				if (id_getBestScanNumber == IntPtr.Zero)
					id_getBestScanNumber = JNIEnv.GetMethodID (class_ref, "getBestScanNumber", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBestScanNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestScanNumber", "()I"));
			}
		}

		/// <summary>
		/// Boolean members use the _Z delegate shape and the Boolean JNI calls, but otherwise match
		/// the int members.
		/// </summary>
		static Delegate cb_isEndMarkerRead;
#pragma warning disable 0169
		static Delegate GetIsEndMarkerReadHandler ()
		{
			if (cb_isEndMarkerRead == null)
				cb_isEndMarkerRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEndMarkerRead);
			return cb_isEndMarkerRead;
		}

		/// <summary>
		/// Returns the managed property's value to Java as the method result.
		/// </summary>
		static bool n_IsEndMarkerRead (IntPtr jnienv, IntPtr native__this)
		{
			ProgressiveJpegParser __this = global::Java.Lang.Object.GetObject<ProgressiveJpegParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEndMarkerRead;
		}
#pragma warning restore 0169

		static IntPtr id_isEndMarkerRead;
		public virtual unsafe bool IsEndMarkerRead {
			// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegParser']/method[@name='isEndMarkerRead' and count(parameter)=0]"
			[Register ("isEndMarkerRead", "()Z", "GetIsEndMarkerReadHandler")]
			get {
				if (id_isEndMarkerRead == IntPtr.Zero)
					id_isEndMarkerRead = JNIEnv.GetMethodID (class_ref, "isEndMarkerRead", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEndMarkerRead);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEndMarkerRead", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to isJpeg that must reach a managed override.
		/// </summary>
		static Delegate cb_isJpeg;
#pragma warning disable 0169
		static Delegate GetIsJpegHandler ()
		{
			if (cb_isJpeg == null)
				cb_isJpeg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsJpeg);
			return cb_isJpeg;
		}

		static bool n_IsJpeg (IntPtr jnienv, IntPtr native__this)
		{
			ProgressiveJpegParser __this = global::Java.Lang.Object.GetObject<ProgressiveJpegParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsJpeg;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as the other ids, and read with the same virtual or nonvirtual
		/// choice.
		/// </summary>
		static IntPtr id_isJpeg;
		public virtual unsafe bool IsJpeg {
			// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegParser']/method[@name='isJpeg' and count(parameter)=0]"
			[Register ("isJpeg", "()Z", "GetIsJpegHandler")]
			get {
				if (id_isJpeg == IntPtr.Zero)
					id_isJpeg = JNIEnv.GetMethodID (class_ref, "isJpeg", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isJpeg);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isJpeg", "()Z"));
			}
		}

		/// <summary>
		/// Delegate shape _PPL_Z takes one object argument besides the receiver and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetParseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ParseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Both the receiver and the image handle are borrowed from the incoming JNI call, so
		/// neither wrapper takes ownership of them.
		/// </summary>
		static bool n_ParseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage)
		{
			ProgressiveJpegParser __this = global::Java.Lang.Object.GetObject<ProgressiveJpegParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ParseMoreData (encodedImage);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for parseMoreData(EncodedImage), looked up once on class_ref.
		/// </summary>
		static IntPtr id_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegParser']/method[@name='parseMoreData' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("parseMoreData", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "GetParseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe bool ParseMoreData (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "parseMoreData", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z");
			// One-slot argument array on the stack that carries the image wrapper's handle into
			// the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encodedImage);
			bool __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_parseMoreData_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseMoreData", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z"), __args);
			// Keeps the image wrapper reachable until the Java call has returned, so the handle
			// stored in the argument array cannot be released by finalization while Java is still
			// using it.
			GC.KeepAlive (encodedImage);
			return __rm;
		}
	}
}
