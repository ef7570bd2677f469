/*
 * Exposes two static Java factory methods to C#, each returning an IPredicate. On the first call,
 * each method looks up the JNI method ID and caches it in a static field. The shared class
 * reference is resolved the same way on first use. Every call then invokes the Java method and
 * wraps the returned Java object.
 */
using System;
using System.Runtime;
using System.CodeDom.Compiler;
using Android.Runtime;

namespace Com.Facebook.Common.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='AndroidPredicates']"
	[global::Android.Runtime.Register ("com/facebook/common/internal/AndroidPredicates", DoNotGenerateAcw=true)]
	public class AndroidPredicates : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first read of class_ref, and
		/// reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/internal/AndroidPredicates", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which C# type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidPredicates); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected AndroidPredicates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_False;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='AndroidPredicates']/method[@name='False' and count(parameter)=0]"
		[Register ("False", "()Lcom/facebook/common/internal/Predicate;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Facebook.Common.Internal.IPredicate? False ()
		{
			if (id_False == IntPtr.Zero)
				id_False = JNIEnv.GetStaticMethodID (class_ref, "False", "()Lcom/facebook/common/internal/Predicate;");

			// TransferLocalRef hands the local reference from the Java call to the returned
			// wrapper, which is then responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.IPredicate> (JNIEnv.CallStaticObjectMethod  (class_ref, id_False), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_True;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='AndroidPredicates']/method[@name='True' and count(parameter)=0]"
		[Register ("True", "()Lcom/facebook/common/internal/Predicate;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Facebook.Common.Internal.IPredicate? True ()
		{
			// Same lazy lookup as False, cached separately in id_True.
			if (id_True == IntPtr.Zero)
				id_True = JNIEnv.GetStaticMethodID (class_ref, "True", "()Lcom/facebook/common/internal/Predicate;");

			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.IPredicate> (JNIEnv.CallStaticObjectMethod  (class_ref, id_True), JniHandleOwnership.TransferLocalRef);
		}
	}
}
