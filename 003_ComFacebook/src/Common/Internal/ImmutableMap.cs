/*
 * Exposes a Java immutable-map class to C# through JNI. Each static method looks up its Java
 * method ID once, turns its managed arguments into JNI local references and calls the Java static
 * method. It then wraps the returned reference as a managed object. CopyOf hands back an
 * ImmutableMap wrapper, while each Of overload hands back a plain IDictionary view of the Java
 * map. All methods share the class reference from class_ref, and each keeps its own cached method
 * ID in a static field. The Of overloads cover 0 to 6 key/value pairs, passed to Java in the order
 * k1, v1, k2, v2 and so on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']"
	[Register ("com/facebook/common/internal/ImmutableMap", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
	public class ImmutableMap : global::Java.Util.HashMap {
		// Holds the JNI reference to the Java class once it has been found, and is IntPtr.Zero
		// until class_ref is first read. The new modifier hides the same-named member inherited
		// from the HashMap binding, so this type keeps its own class handle instead of reusing the
		// base class's.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class on the first read and stores the handle into
				// java_class_handle through the ref parameter, so later reads reuse it. Every
				// method below depends on this value both to look up its method ID and to make the
				// call.
				return JNIEnv.FindClass ("com/facebook/common/internal/ImmutableMap", ref java_class_handle);
			}
		}

		// Reports to the Java.Lang.Object base which Java class this wrapper matches, so the
		// binding runtime can tell an exact ImmutableMap from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Managed counterpart of ThresholdClass; both must name the same class for the runtime's
		// type comparison to hold.
		protected override global::System.Type ThresholdType {
			get { return typeof (ImmutableMap); }
		}

		// Used when the runtime wraps an existing Java object, such as the result of CopyOf. The
		// transfer argument says whether the new wrapper takes over the handle; with
		// TransferLocalRef it does, so the caller must not delete that reference afterwards.
		protected ImmutableMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Cached JNI method ID for copyOf(Map); stays IntPtr.Zero until the first CopyOf call
		// looks it up.
		static IntPtr id_copyOf_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='copyOf' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("copyOf", "(Ljava/util/Map;)Lcom/facebook/common/internal/ImmutableMap;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::Com.Facebook.Common.Internal.ImmutableMap CopyOf (global::System.Collections.IDictionary map)
		{
			// The ID is fetched only on the first call and reused afterwards. The signature string
			// must match the Java method exactly, or the lookup fails.
			if (id_copyOf_Ljava_util_Map_ == IntPtr.Zero)
				id_copyOf_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "copyOf", "(Ljava/util/Map;)Lcom/facebook/common/internal/ImmutableMap;");
			// Converts the managed dictionary into a Java map local reference so it can cross JNI.
			// This reference belongs to this method and is deleted in the finally block whether or
			// not the call throws.
			IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);try {
				// JNI takes call arguments as an array of JValue; a one-element stack buffer
				// avoids a heap allocation and goes away when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_map);
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper owns it and no DeleteLocalRef is needed for the result.
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableMap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_copyOf_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				// Only the raw handle went to Java, so this keeps the managed argument reachable
				// until the Java call has returned.
				global::System.GC.KeepAlive (map);
				return __rsval;
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up argument
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_map);
			}
		}

		// Cached method ID for the zero-argument of(); zero until the first call.
		static IntPtr id_of;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=0]"
		[Register ("of", "()Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of ()
		{
			// Same lazy lookup as in CopyOf, but keyed on the zero-argument signature. Each
			// overload needs its own field because a JNI method ID is tied to one exact signature.
			if (id_of == IntPtr.Zero)
				id_of = JNIEnv.GetStaticMethodID (class_ref, "of", "()Ljava/util/Map;");
			try {
				// No arguments are sent, so no JValue buffer is built.
				// JavaDictionary.FromJniHandle takes ownership of the returned local reference and
				// gives back an IDictionary rather than an ImmutableMap.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Method ID for of with one key/value pair, that is, two Object parameters.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1)
		{
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			// k1 and v1 each become their own local reference, and both are deleted in the finally
			// once the call is over.
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			try {
				// Slot order follows the Java signature: slot 0 holds the key and slot 1 the
				// value. Swapping them would map the value to the key.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				// The result is wrapped with FromJniHandle under TransferLocalRef, as in the
				// zero-argument overload.
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps k1 and v1 reachable until the Java call has returned, since only their raw
				// handles were passed.
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				return __rsval;
			} finally {
				// Both argument references are deleted even when the call throws. The result
				// reference is left alone because the returned dictionary now owns it.
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
			}
		}

		// Method ID for of with two pairs, that is, four Object parameters.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2)
		{
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			// One local reference per argument, created in the same key, value order as the
			// parameters.
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			IntPtr native_k2 = JNIEnv.ToLocalJniHandle (k2);
			IntPtr native_v2 = JNIEnv.ToLocalJniHandle (v2);
			try {
				// Key i goes to slot 2i−2 and value i to slot 2i−1. For the second pair that puts
				// k2 in slot 2 and v2 in slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				__args [2] = new JValue (native_k2);
				__args [3] = new JValue (native_v2);
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// One KeepAlive per argument, reached only when the Java call returns normally.
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				global::System.GC.KeepAlive (k2);
				global::System.GC.KeepAlive (v2);
				return __rsval;
			} finally {
				// Deletes all four argument references. When a pair is added or removed, the count
				// here must match the ToLocalJniHandle calls above.
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
				JNIEnv.DeleteLocalRef (native_k2);
				JNIEnv.DeleteLocalRef (native_v2);
			}
		}

		// Method ID for of with three pairs, that is, six Object parameters.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=6 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3)
		{
			// The signature lists six Ljava/lang/Object; entries, and that number must equal the
			// JValue count built below.
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			IntPtr native_k2 = JNIEnv.ToLocalJniHandle (k2);
			IntPtr native_v2 = JNIEnv.ToLocalJniHandle (v2);
			IntPtr native_k3 = JNIEnv.ToLocalJniHandle (k3);
			IntPtr native_v3 = JNIEnv.ToLocalJniHandle (v3);
			try {
				// Six slots for three pairs; by the 2i−2 rule, k3 is in slot 4 and v3 in slot 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				__args [2] = new JValue (native_k2);
				__args [3] = new JValue (native_v2);
				__args [4] = new JValue (native_k3);
				__args [5] = new JValue (native_v3);
				// The result reference is handled the same way as in the other of overloads:
				// FromJniHandle takes it over.
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				global::System.GC.KeepAlive (k2);
				global::System.GC.KeepAlive (v2);
				global::System.GC.KeepAlive (k3);
				global::System.GC.KeepAlive (v3);
				return __rsval;
			} finally {
				// Releases all six argument references, in the order they were made.
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
				JNIEnv.DeleteLocalRef (native_k2);
				JNIEnv.DeleteLocalRef (native_v2);
				JNIEnv.DeleteLocalRef (native_k3);
				JNIEnv.DeleteLocalRef (native_v3);
			}
		}

		// Method ID for of with four pairs, that is, eight Object parameters.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=8 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4)
		{
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			IntPtr native_k2 = JNIEnv.ToLocalJniHandle (k2);
			IntPtr native_v2 = JNIEnv.ToLocalJniHandle (v2);
			IntPtr native_k3 = JNIEnv.ToLocalJniHandle (k3);
			IntPtr native_v3 = JNIEnv.ToLocalJniHandle (v3);
			IntPtr native_k4 = JNIEnv.ToLocalJniHandle (k4);
			IntPtr native_v4 = JNIEnv.ToLocalJniHandle (v4);
			try {
				// Eight slots for four pairs: k4 goes to slot 6 and v4 to slot 7.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				__args [2] = new JValue (native_k2);
				__args [3] = new JValue (native_v2);
				__args [4] = new JValue (native_k3);
				__args [5] = new JValue (native_v3);
				__args [6] = new JValue (native_k4);
				__args [7] = new JValue (native_v4);
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Eight KeepAlive calls, one per argument. If the call throws they are skipped,
				// but the finally still deletes the references.
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				global::System.GC.KeepAlive (k2);
				global::System.GC.KeepAlive (v2);
				global::System.GC.KeepAlive (k3);
				global::System.GC.KeepAlive (v3);
				global::System.GC.KeepAlive (k4);
				global::System.GC.KeepAlive (v4);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
				JNIEnv.DeleteLocalRef (native_k2);
				JNIEnv.DeleteLocalRef (native_v2);
				JNIEnv.DeleteLocalRef (native_k3);
				JNIEnv.DeleteLocalRef (native_v3);
				JNIEnv.DeleteLocalRef (native_k4);
				JNIEnv.DeleteLocalRef (native_v4);
			}
		}

		// Method ID for of with five pairs, that is, ten Object parameters.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=10 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='java.lang.Object'] and parameter[9][@type='java.lang.Object'] and parameter[10][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4, global::Java.Lang.Object k5, global::Java.Lang.Object v5)
		{
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			IntPtr native_k2 = JNIEnv.ToLocalJniHandle (k2);
			IntPtr native_v2 = JNIEnv.ToLocalJniHandle (v2);
			IntPtr native_k3 = JNIEnv.ToLocalJniHandle (k3);
			IntPtr native_v3 = JNIEnv.ToLocalJniHandle (v3);
			IntPtr native_k4 = JNIEnv.ToLocalJniHandle (k4);
			IntPtr native_v4 = JNIEnv.ToLocalJniHandle (v4);
			IntPtr native_k5 = JNIEnv.ToLocalJniHandle (k5);
			IntPtr native_v5 = JNIEnv.ToLocalJniHandle (v5);
			try {
				// Ten slots for five pairs: k5 lands in slot 8 and v5 in slot 9.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				__args [2] = new JValue (native_k2);
				__args [3] = new JValue (native_v2);
				__args [4] = new JValue (native_k3);
				__args [5] = new JValue (native_v3);
				__args [6] = new JValue (native_k4);
				__args [7] = new JValue (native_v4);
				__args [8] = new JValue (native_k5);
				__args [9] = new JValue (native_v5);
				// Ownership of the returned map reference passes to the IDictionary wrapper here.
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				global::System.GC.KeepAlive (k2);
				global::System.GC.KeepAlive (v2);
				global::System.GC.KeepAlive (k3);
				global::System.GC.KeepAlive (v3);
				global::System.GC.KeepAlive (k4);
				global::System.GC.KeepAlive (v4);
				global::System.GC.KeepAlive (k5);
				global::System.GC.KeepAlive (v5);
				return __rsval;
			} finally {
				// Ten deletes, matching the ten references created before the try.
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
				JNIEnv.DeleteLocalRef (native_k2);
				JNIEnv.DeleteLocalRef (native_v2);
				JNIEnv.DeleteLocalRef (native_k3);
				JNIEnv.DeleteLocalRef (native_v3);
				JNIEnv.DeleteLocalRef (native_k4);
				JNIEnv.DeleteLocalRef (native_v4);
				JNIEnv.DeleteLocalRef (native_k5);
				JNIEnv.DeleteLocalRef (native_v5);
			}
		}

		// Method ID for of with six pairs, twelve Object parameters; this is the largest Of
		// overload on this class.
		static IntPtr id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='ImmutableMap']/method[@name='of' and count(parameter)=12 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='java.lang.Object'] and parameter[9][@type='java.lang.Object'] and parameter[10][@type='java.lang.Object'] and parameter[11][@type='java.lang.Object'] and parameter[12][@type='java.lang.Object']]"
		[Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"K","V"})]
		public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4, global::Java.Lang.Object k5, global::Java.Lang.Object v5, global::Java.Lang.Object k6, global::Java.Lang.Object v6)
		{
			if (id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;");
			IntPtr native_k1 = JNIEnv.ToLocalJniHandle (k1);
			IntPtr native_v1 = JNIEnv.ToLocalJniHandle (v1);
			IntPtr native_k2 = JNIEnv.ToLocalJniHandle (k2);
			IntPtr native_v2 = JNIEnv.ToLocalJniHandle (v2);
			IntPtr native_k3 = JNIEnv.ToLocalJniHandle (k3);
			IntPtr native_v3 = JNIEnv.ToLocalJniHandle (v3);
			IntPtr native_k4 = JNIEnv.ToLocalJniHandle (k4);
			IntPtr native_v4 = JNIEnv.ToLocalJniHandle (v4);
			IntPtr native_k5 = JNIEnv.ToLocalJniHandle (k5);
			IntPtr native_v5 = JNIEnv.ToLocalJniHandle (v5);
			IntPtr native_k6 = JNIEnv.ToLocalJniHandle (k6);
			IntPtr native_v6 = JNIEnv.ToLocalJniHandle (v6);
			try {
				// Twelve slots for six pairs: k6 goes to slot 10 and v6 to slot 11, the last index
				// in the buffer.
				JValue* __args = stackalloc JValue [12];
				__args [0] = new JValue (native_k1);
				__args [1] = new JValue (native_v1);
				__args [2] = new JValue (native_k2);
				__args [3] = new JValue (native_v2);
				__args [4] = new JValue (native_k3);
				__args [5] = new JValue (native_v3);
				__args [6] = new JValue (native_k4);
				__args [7] = new JValue (native_v4);
				__args [8] = new JValue (native_k5);
				__args [9] = new JValue (native_v5);
				__args [10] = new JValue (native_k6);
				__args [11] = new JValue (native_v6);
				// As in the smaller overloads, the returned local reference is transferred to the
				// IDictionary wrapper.
				var __rsval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (k1);
				global::System.GC.KeepAlive (v1);
				global::System.GC.KeepAlive (k2);
				global::System.GC.KeepAlive (v2);
				global::System.GC.KeepAlive (k3);
				global::System.GC.KeepAlive (v3);
				global::System.GC.KeepAlive (k4);
				global::System.GC.KeepAlive (v4);
				global::System.GC.KeepAlive (k5);
				global::System.GC.KeepAlive (v5);
				global::System.GC.KeepAlive (k6);
				global::System.GC.KeepAlive (v6);
				return __rsval;
			} finally {
				// All twelve argument references are released here, whether or not the call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_k1);
				JNIEnv.DeleteLocalRef (native_v1);
				JNIEnv.DeleteLocalRef (native_k2);
				JNIEnv.DeleteLocalRef (native_v2);
				JNIEnv.DeleteLocalRef (native_k3);
				JNIEnv.DeleteLocalRef (native_v3);
				JNIEnv.DeleteLocalRef (native_k4);
				JNIEnv.DeleteLocalRef (native_v4);
				JNIEnv.DeleteLocalRef (native_k5);
				JNIEnv.DeleteLocalRef (native_v5);
				JNIEnv.DeleteLocalRef (native_k6);
				JNIEnv.DeleteLocalRef (native_v6);
			}
		}
	}
}
