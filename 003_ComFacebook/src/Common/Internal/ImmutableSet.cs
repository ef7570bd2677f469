/*
 * Exposes a Java immutable-set class to C# over JNI. CopyOf turns a managed collection into a Java
 * set, and Of turns a params array into a Java Object array. Each then calls a Java static method
 * and wraps the result as an ImmutableSet. Both methods share the class reference from class_ref
 * and cache their own method IDs on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableSet']"
	[Register ("com/facebook/common/internal/ImmutableSet", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"E"})]
	public class ImmutableSet : global::Java.Util.HashSet {
		// This type's own class handle, hiding the HashSet binding's; FindClass fills it in the
		// first time class_ref is read.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/internal/ImmutableSet", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImmutableSet); }
		}

		protected ImmutableSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_copyOf_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableSet']/method[@name='copyOf' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("copyOf", "(Ljava/util/Set;)Lcom/facebook/common/internal/ImmutableSet;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"E"})]
		public unsafe static global::Com.Facebook.Common.Internal.ImmutableSet CopyOf (global::System.Collections.ICollection set)
		{
			if (id_copyOf_Ljava_util_Set_ == IntPtr.Zero)
				id_copyOf_Ljava_util_Set_ = JNIEnv.GetStaticMethodID (class_ref, "copyOf", "(Ljava/util/Set;)Lcom/facebook/common/internal/ImmutableSet;");
			// The collection becomes a Java set local reference, which the finally block deletes
			// after the call.
			IntPtr native_set = global::Android.Runtime.JavaSet.ToLocalJniHandle (set);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_set);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_copyOf_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (set);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_set);
			}
		}

		static IntPtr id_of_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableSet']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[Register ("of", "([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableSet;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"E"})]
		public unsafe static global::Com.Facebook.Common.Internal.ImmutableSet Of (params global::Java.Lang.Object[] elements)
		{
			if (id_of_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_of_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableSet;");
			// Builds a Java Object array from the managed array for the variadic Java parameter.
			IntPtr native_elements = JNIEnv.NewArray (elements);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_elements);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				if (elements != null) {
					// When elements is non-null, any changes Java made to the array are copied
					// back into the managed array before its local reference is deleted. With a
					// null array there is nothing to copy or release.
					JNIEnv.CopyArray (native_elements, elements);
					JNIEnv.DeleteLocalRef (native_elements);
				}
				// Here KeepAlive sits in the finally, so elements stays reachable through the
				// copy-back, even when the call throws.
				global::System.GC.KeepAlive (elements);
			}
		}
	}
}
