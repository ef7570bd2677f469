/*
 * Wraps a Java byte-range object through JNI so managed code can create ranges, read and write
 * their upper bound, test one range against another and format a range as an HTTP Range header
 * value. Every member finds the Java class through class_ref, which keeps the class handle in
 * java_class_handle. Each field or method ID is looked up on first use and kept in its own static
 * field. Instances come either from the two-int constructor, which creates the Java object, or
 * from the static factories, whose returned references are wrapped through the protected handle
 * constructor. Contains and ToHttpRangeHeaderValue also have callbacks so that a managed subclass
 * can override them for Java callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/BytesRange", DoNotGenerateAcw=true)]
	public class BytesRange : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/field[@name='TO_END_OF_CONTENT']"
		[Register ("TO_END_OF_CONTENT")]
		public const int ToEndOfContent = (int) (2147483647);
		/// <summary>
		/// Field ID for the Java int field "to", shared by the getter and the setter of To. It
		/// stays IntPtr.Zero until the first access looks it up, and later accesses reuse it.
		/// </summary>
		static IntPtr to_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/field[@name='to']"
		[Register ("to")]
		public int To {
			// Each read crosses JNI to the Java object, so the value is never held on the managed
			// side and always shows what Java code last stored.
			get {
				if (to_jfieldId == IntPtr.Zero)
					to_jfieldId = JNIEnv.GetFieldID (class_ref, "to", "I");
				return JNIEnv.GetIntField (Handle, to_jfieldId);
			}
			// Writes straight into the Java field through the same ID, with no check on the value
			// on the managed side.
			set {
				if (to_jfieldId == IntPtr.Zero)
					to_jfieldId = JNIEnv.GetFieldID (class_ref, "to", "I");
				JNIEnv.SetField (Handle, to_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the Java class handle after the first JNIEnv.FindClass call in class_ref, so later
		/// calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/BytesRange", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class behind this wrapper. Contains and ToHttpRangeHeaderValue compare
		/// GetType() with ThresholdType to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BytesRange); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The static factories reach this constructor
		/// through GetObject, and transfer says whether the wrapper takes over the reference.
		/// </summary>
		protected BytesRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the Java (int, int) constructor. It is looked up only on the path for
		/// an exact BytesRange.
		/// </summary>
		static IntPtr id_ctor_II;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/constructor[@name='BytesRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe BytesRange (int from, int to) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction has already bound a Java object to this instance, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			try {
				// The arguments go on the stack for the JNI call: index 0 is from and index 1 is
				// to, in the order of the (II)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (from);
				__args [1] = new JValue (to);
				// A managed subclass gets an instance of the Java class registered for its own
				// type, so Java calls on it reach the subclass overrides.
				if (GetType () != typeof (BytesRange)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed contains callback; it is built once by the
		/// handler method below.
		/// </summary>
		static Delegate cb_contains_Lcom_facebook_imagepipeline_common_BytesRange_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Contains. It builds the native-callable delegate on
		/// the first call and returns the same instance on every later call.
		/// </summary>
		static Delegate GetContains_Lcom_facebook_imagepipeline_common_BytesRange_Handler ()
		{
			if (cb_contains_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
				cb_contains_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_facebook_imagepipeline_common_BytesRange_);
			return cb_contains_Lcom_facebook_imagepipeline_common_BytesRange_;
		}

		/// <summary>
		/// Runs when Java code calls contains on an object backed by a managed subclass. Both
		/// references are wrapped with DoNotTransfer because they belong to the Java caller, and
		/// the call goes on to the managed Contains.
		/// </summary>
		static bool n_Contains_Lcom_facebook_imagepipeline_common_BytesRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compare)
		{
			BytesRange __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BytesRange compare = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (native_compare, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (compare);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Lcom_facebook_imagepipeline_common_BytesRange_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.BytesRange']]"
		[Register ("contains", "(Lcom/facebook/imagepipeline/common/BytesRange;)Z", "GetContains_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
		public virtual unsafe bool Contains (global::Com.Facebook.Imagepipeline.Common.BytesRange compare)
		{
			if (id_contains_Lcom_facebook_imagepipeline_common_BytesRange_ == IntPtr.Zero)
				id_contains_Lcom_facebook_imagepipeline_common_BytesRange_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lcom/facebook/imagepipeline/common/BytesRange;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (compare);
				bool __ret;
				// An exact BytesRange makes a normal virtual call. A subclass makes a nonvirtual
				// call that runs the Java implementation directly, so an override that calls
				// base.Contains does not dispatch back into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Lcom_facebook_imagepipeline_common_BytesRange_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Lcom/facebook/imagepipeline/common/BytesRange;)Z"), __args);
				return __ret;
			} finally {
				// Keeps compare reachable until the Java call returns, so its handle is not
				// released while Java still uses it.
				GC.KeepAlive (compare);
			}
		}

		static IntPtr id_from_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("from", "(I)Lcom/facebook/imagepipeline/common/BytesRange;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange From (int from)
		{
			// The static method ID is resolved once against class_ref, and every later call shares
			// it.
			if (id_from_I == IntPtr.Zero)
				id_from_I = JNIEnv.GetStaticMethodID (class_ref, "from", "(I)Lcom/facebook/imagepipeline/common/BytesRange;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (from);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it.
				var __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_fromContentRangeHeader_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/method[@name='fromContentRangeHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromContentRangeHeader", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/common/BytesRange;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange FromContentRangeHeader (string header)
		{
			if (id_fromContentRangeHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_fromContentRangeHeader_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromContentRangeHeader", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/common/BytesRange;");
			// Copies header into a new Java string local reference. The finally block deletes that
			// reference whether or not the call throws.
			IntPtr native_header = JNIEnv.NewString (header);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_header);
				var __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromContentRangeHeader_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_header);
			}
		}

		static Delegate cb_toHttpRangeHeaderValue;
#pragma warning disable 0169
		static Delegate GetToHttpRangeHeaderValueHandler ()
		{
			if (cb_toHttpRangeHeaderValue == null)
				cb_toHttpRangeHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToHttpRangeHeaderValue);
			return cb_toHttpRangeHeaderValue;
		}

		/// <summary>
		/// Runs when Java calls toHttpRangeHeaderValue on a managed subclass. The managed string
		/// result becomes a new Java string that is returned to the caller.
		/// </summary>
		static IntPtr n_ToHttpRangeHeaderValue (IntPtr jnienv, IntPtr native__this)
		{
			BytesRange __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToHttpRangeHeaderValue ());
		}
#pragma warning restore 0169

		static IntPtr id_toHttpRangeHeaderValue;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/method[@name='toHttpRangeHeaderValue' and count(parameter)=0]"
		[Register ("toHttpRangeHeaderValue", "()Ljava/lang/String;", "GetToHttpRangeHeaderValueHandler")]
		public virtual string ToHttpRangeHeaderValue ()
		{
			if (id_toHttpRangeHeaderValue == IntPtr.Zero)
				id_toHttpRangeHeaderValue = JNIEnv.GetMethodID (class_ref, "toHttpRangeHeaderValue", "()Ljava/lang/String;");
			// Uses the same virtual or nonvirtual choice as Contains. GetString converts the Java
			// string to a managed string and releases its local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHttpRangeHeaderValue), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toHttpRangeHeaderValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_toMax_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/method[@name='toMax' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toMax", "(I)Lcom/facebook/imagepipeline/common/BytesRange;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange ToMax (int to)
		{
			if (id_toMax_I == IntPtr.Zero)
				id_toMax_I = JNIEnv.GetStaticMethodID (class_ref, "toMax", "(I)Lcom/facebook/imagepipeline/common/BytesRange;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (to);
				// Follows the same ownership rule as From: the wrapper takes over the local
				// reference that toMax returns.
				var __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_toMax_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}

#pragma warning restore 1591
