/*
 * Wraps the Java SimpleProgressiveJpegConfig class, which implements IProgressiveJpegConfig,
 * together with its nested DynamicValueConfig interface. Managed code builds a config either with
 * no arguments or around an IDynamicValueConfig, then asks it for the next scan number to decode
 * and for quality info about a scan. Both calls use cached JNI method ids and choose a virtual or
 * nonvirtual call by comparing GetType() with ThresholdType. IDynamicValueConfigInvoker is the
 * wrapper used when a Java object implementing DynamicValueConfig reaches managed code; it holds a
 * global reference to that object's runtime class for its method lookups. Static n_ handlers carry
 * calls from Java back into managed implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Decoder {
	// scope: 'com.facebook.imagepipeline.decoder.SimpleProgressiveJpegConfig'
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig", DoNotGenerateAcw=true)]
	public class SimpleProgressiveJpegConfig : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig {

		/// <summary>
		/// Wrapper for Java objects that implement DynamicValueConfig but have no managed class of
		/// their own; the interface's Register attribute names this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig", DoNotGenerateAcw=true)]
		internal class IDynamicValueConfigInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, set in the constructor
			/// and released in Dispose. The method ids below are looked up against it, so they are
			/// instance fields rather than shared statics.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDynamicValueConfigInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for a handle, letting the runtime create or reuse it;
			/// transfer decides who owns the reference.
			/// </summary>
			public static global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle that is not a
			/// DynamicValueConfig is rejected with an InvalidCastException naming its actual Java
			/// class, instead of producing a wrapper whose calls would fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.decoder.SimpleProgressiveJpegConfig.DynamicValueConfig"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference before the base releases the object handle;
			/// zeroing the field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDynamicValueConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only in the current JNI
				// frame; promoting it to a global one lets later property reads use it, and the
				// local one is freed straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getGoodEnoughScanNumber;
#pragma warning disable 0169
			static Delegate GetGetGoodEnoughScanNumberHandler ()
			{
				if (cb_getGoodEnoughScanNumber == null)
					cb_getGoodEnoughScanNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGoodEnoughScanNumber);
				return cb_getGoodEnoughScanNumber;
			}

			/// <summary>
			/// Java-to-managed entry for getGoodEnoughScanNumber; the receiver is resolved to its
			/// managed IDynamicValueConfig implementation without taking ownership of the
			/// reference.
			/// </summary>
			static int n_GetGoodEnoughScanNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GoodEnoughScanNumber;
			}
#pragma warning restore 0169

			IntPtr id_getGoodEnoughScanNumber;
			public int GoodEnoughScanNumber {
				get {
					// There is no ThresholdType check here, so the call is always virtual and
					// resolved against the object's runtime class.
					if (id_getGoodEnoughScanNumber == IntPtr.Zero)
						id_getGoodEnoughScanNumber = JNIEnv.GetMethodID (class_ref, "getGoodEnoughScanNumber", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getGoodEnoughScanNumber);
				}
			}

			static Delegate cb_getScansToDecode;
#pragma warning disable 0169
			static Delegate GetGetScansToDecodeHandler ()
			{
				if (cb_getScansToDecode == null)
					cb_getScansToDecode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScansToDecode);
				return cb_getScansToDecode;
			}

			/// <summary>
			/// Converts the managed list into a new local JNI handle that Java receives as the
			/// method's return value.
			/// </summary>
			static IntPtr n_GetScansToDecode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Java.Lang.Integer> __ret = __this.ScansToDecode;
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			IntPtr id_getScansToDecode;
			public global::System.Collections.Generic.IList<global::Java.Lang.Integer> ScansToDecode {
				get {
					if (id_getScansToDecode == IntPtr.Zero)
						id_getScansToDecode = JNIEnv.GetMethodID (class_ref, "getScansToDecode", "()Ljava/util/List;");
					// CallObjectMethod returns a local reference, and FromJniHandle takes it over
					// through TransferLocalRef while building the managed list it returns.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScansToDecode), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolved once, when the invoker type is initialized; Validate uses it for its
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig");
		}

		/// <summary>
		/// The Register attribute points the runtime at IDynamicValueConfigInvoker whenever a Java
		/// object of this interface needs a managed form.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig", "", "Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig/IDynamicValueConfigInvoker")]
		public interface IDynamicValueConfig : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Each accessor's Register gives its handler as method:type, assembly, so Java calls
			/// on a managed implementation are routed through the invoker's static handlers.
			/// </summary>
			int GoodEnoughScanNumber {
				// Metadata.xml XPath interface reference: path="/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='SimpleProgressiveJpegConfig.DynamicValueConfig']/method[@name='getGoodEnoughScanNumber' and count(parameter)=0]"
				[Register ("getGoodEnoughScanNumber", "()I", "GetGetGoodEnoughScanNumberHandler:Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig/IDynamicValueConfigInvoker, Fresco.ImagePipeline")]
				get;
			}

			global::System.Collections.Generic.IList<global::Java.Lang.Integer> ScansToDecode {
				// Metadata.xml XPath interface reference: path="/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='SimpleProgressiveJpegConfig.DynamicValueConfig']/method[@name='getScansToDecode' and count(parameter)=0]"
				[Register ("getScansToDecode", "()Ljava/util/List;", "GetGetScansToDecodeHandler:Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig/IDynamicValueConfigInvoker, Fresco.ImagePipeline")]
				get;
			}

		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleProgressiveJpegConfig); }
		}

		protected SimpleProgressiveJpegConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='SimpleProgressiveJpegConfig']/constructor[@name='SimpleProgressiveJpegConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SimpleProgressiveJpegConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java peer is attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java counterpart, created from
				// the subclass type and the constructor signature. StartCreateInstance allocates
				// it, SetHandle takes over the local reference, and FinishCreateInstance runs the
				// Java constructor.
				if (GetType () != typeof (SimpleProgressiveJpegConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the cached constructor id on class_ref builds the Java
				// object directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_decoder_SimpleProgressiveJpegConfig_DynamicValueConfig_;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='SimpleProgressiveJpegConfig']/constructor[@name='SimpleProgressiveJpegConfig' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.decoder.SimpleProgressiveJpegConfig.DynamicValueConfig']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig;)V", "")]
		public unsafe SimpleProgressiveJpegConfig (global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig.IDynamicValueConfig dynamicValueConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The config is packed into a one-slot JValue array that is used by whichever
				// branch runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dynamicValueConfig);

				if (GetType () != typeof (SimpleProgressiveJpegConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig;)V", __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_decoder_SimpleProgressiveJpegConfig_DynamicValueConfig_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_decoder_SimpleProgressiveJpegConfig_DynamicValueConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/decoder/SimpleProgressiveJpegConfig$DynamicValueConfig;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_SimpleProgressiveJpegConfig_DynamicValueConfig_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_SimpleProgressiveJpegConfig_DynamicValueConfig_, __args);
			} finally {
				// Placed in finally so the config wrapper stays reachable until the Java
				// constructor has run, including after the early return from the subclass branch.
				GC.KeepAlive (dynamicValueConfig);
			}
		}

		static Delegate cb_getNextScanNumberToDecode_I;
#pragma warning disable 0169
		static Delegate GetGetNextScanNumberToDecode_IHandler ()
		{
			if (cb_getNextScanNumberToDecode_I == null)
				cb_getNextScanNumberToDecode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetNextScanNumberToDecode_I);
			return cb_getNextScanNumberToDecode_I;
		}

		/// <summary>
		/// Entry point for Java calls into a managed subclass's override; the scan number arrives
		/// as a plain int and the result goes back the same way.
		/// </summary>
		static int n_GetNextScanNumberToDecode_I (IntPtr jnienv, IntPtr native__this, int scanNumber)
		{
			global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNextScanNumberToDecode (scanNumber);
		}
#pragma warning restore 0169

		static IntPtr id_getNextScanNumberToDecode_I;
		// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='SimpleProgressiveJpegConfig']/method[@name='getNextScanNumberToDecode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextScanNumberToDecode", "(I)I", "GetGetNextScanNumberToDecode_IHandler")]
		public virtual unsafe int GetNextScanNumberToDecode (int scanNumber)
		{
			if (id_getNextScanNumberToDecode_I == IntPtr.Zero)
				id_getNextScanNumberToDecode_I = JNIEnv.GetMethodID (class_ref, "getNextScanNumberToDecode", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scanNumber);
			// Same dispatch rule as elsewhere. For example, a managed subclass that overrides this
			// method and calls base.GetNextScanNumberToDecode(3) takes the nonvirtual path, so 3
			// reaches the Java class's own getNextScanNumberToDecode instead of coming back to the
			// override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getNextScanNumberToDecode_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextScanNumberToDecode", "(I)I"), __args);
		}

		static Delegate cb_getQualityInfo_I;
#pragma warning disable 0169
		static Delegate GetGetQualityInfo_IHandler ()
		{
			if (cb_getQualityInfo_I == null)
				cb_getQualityInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetQualityInfo_I);
			return cb_getQualityInfo_I;
		}

		/// <summary>
		/// The managed result is turned into a local JNI handle so Java receives it as a
		/// QualityInfo reference.
		/// </summary>
		static IntPtr n_GetQualityInfo_I (IntPtr jnienv, IntPtr native__this, int scanNumber)
		{
			global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.SimpleProgressiveJpegConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __ret = __this.GetQualityInfo (scanNumber);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getQualityInfo_I;
		// Metadata.xml XPath method reference: path="/package[@name='com.facebook.imagepipeline.decoder']/class[@name='SimpleProgressiveJpegConfig']/method[@name='getQualityInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfo_IHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.IQualityInfo GetQualityInfo (int scanNumber)
		{
			if (id_getQualityInfo_I == IntPtr.Zero)
				id_getQualityInfo_I = JNIEnv.GetMethodID (class_ref, "getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scanNumber);
			// The returned local reference goes to GetObject with TransferLocalRef, which takes it
			// over while producing the IQualityInfo wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (JNIEnv.CallObjectMethod  (Handle, id_getQualityInfo_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
