/*
 * Exposes a Java utility class and its nested string-building helper to C# through JNI. Every
 * wrapper method resolves its Java method ID on first use and stores it in a static field. It then
 * packs the arguments into a stack-allocated JValue array, makes the call, and wraps any returned
 * object reference as a managed peer. A ToStringHelper is obtained from one of the
 * InvokeToStringHelper overloads, and each Add, AddValue or OmitNullValues call returns a helper,
 * so calls can be chained. Local references made for strings and arrays are deleted in finally
 * blocks, and GC.KeepAlive holds managed peers until the Java call returns.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']"
	[global::Android.Runtime.Register ("com/facebook/common/internal/Objects", DoNotGenerateAcw=true)]
	public sealed class Objects : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']"
		[global::Android.Runtime.Register ("com/facebook/common/internal/Objects$ToStringHelper", DoNotGenerateAcw=true)]
		public sealed class ToStringHelper : global::Java.Lang.Object {
			/// <summary>
			/// Holds the JNI class reference for the nested Java class. It is passed by ref to
			/// FindClass, so the lookup result is stored here and reused. The new modifier hides
			/// the base member of the same name, giving this type its own cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every GetMethodID lookup in this nested class goes through this property, so it must
			/// resolve before any method ID can be fetched.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/common/internal/Objects$ToStringHelper", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class this peer stands for to the Java.Lang.Object base machinery,
			/// together with ThresholdType below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ToStringHelper); }
			}

			/// <summary>
			/// Wraps an existing Java reference rather than creating a Java object. GetObject uses
			/// it to build peers for returned handles, and transfer tells the peer whether it takes
			/// ownership of the reference. Being internal, callers get instances only from the
			/// factory methods.
			/// </summary>
			internal ToStringHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[Register ("add", "(Ljava/lang/String;Z)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, bool value)
			{
				// A zero ID means it has not been resolved yet. The first call looks it up against
				// class_ref with the exact Java signature, and every later call on any instance
				// reuses the stored value.
				if (id_add_Ljava_lang_String_Z == IntPtr.Zero)
					id_add_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Z)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				// Creates a Java local reference for the name. The finally block must delete it,
				// or each call would leak one local reference slot.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Stack memory is released when the method returns, so no heap allocation is
					// made per call. Slot order must match the signature: the String first, then
					// the boolean (Z).
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					__args [1] = new JValue (value);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// separate delete is needed for it. A null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the name reference is released on
					// every path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			/// <summary>
			/// One static ID per overload, shared by all ToStringHelper instances, because method
			/// IDs belong to the class rather than to an object.
			/// </summary>
			static IntPtr id_add_Ljava_lang_String_Z;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[Register ("add", "(Ljava/lang/String;C)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, char value)
			{
				// Same lazy lookup as the boolean overload, but against the signature taking a
				// char (C).
				if (id_add_Ljava_lang_String_C == IntPtr.Zero)
					id_add_Ljava_lang_String_C = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;C)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				// Same string handling as the other Add overloads: a local reference created here
				// and deleted in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					// The C# char is a UTF-16 code unit, which matches the 16-bit Java char the
					// signature expects.
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_C, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			static IntPtr id_add_Ljava_lang_String_C;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
			[Register ("add", "(Ljava/lang/String;D)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, double value)
			{
				// Resolves the double (D) overload. A mismatched signature string would make the
				// lookup fail at run time instead of at compile time.
				if (id_add_Ljava_lang_String_D == IntPtr.Zero)
					id_add_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;D)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					// Passed as a 64-bit double, matching D in the signature.
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			static IntPtr id_add_Ljava_lang_String_D;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
			[Register ("add", "(Ljava/lang/String;F)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, float value)
			{
				// Resolves the float (F) overload, which has its own cached ID distinct from the
				// double one.
				if (id_add_Ljava_lang_String_F == IntPtr.Zero)
					id_add_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;F)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					// The float stays 32-bit; choosing the double overload instead would call a
					// different Java method.
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			static IntPtr id_add_Ljava_lang_String_F;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("add", "(Ljava/lang/String;I)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, int value)
			{
				// Resolves the int (I) overload.
				if (id_add_Ljava_lang_String_I == IntPtr.Zero)
					id_add_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;I)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			static IntPtr id_add_Ljava_lang_String_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, global::Java.Lang.Object value)
			{
				// Resolves the overload whose second parameter is a Java Object.
				if (id_add_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
					id_add_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					// The JValue takes the peer's existing handle, so no new local reference is
					// made for it and none is deleted; a null value is passed as a null Java
					// reference.
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					// Keeps value reachable until after the call. Otherwise the collector could
					// finalize the peer and release its Java reference while the Java method is
					// still using the handle.
					GC.KeepAlive (value);
				}
			}
			static IntPtr id_add_Ljava_lang_String_Ljava_lang_Object_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
			[Register ("add", "(Ljava/lang/String;J)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper Add (string name, long value)
			{
				// Resolves the long (J) overload.
				if (id_add_Ljava_lang_String_J == IntPtr.Zero)
					id_add_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;J)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					// A 64-bit long, matching J in the signature.
					__args [1] = new JValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			static IntPtr id_add_Ljava_lang_String_J;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("addValue", "(Z)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (bool value)
			{
				// The AddValue overloads take no name, so no string reference is created and no
				// try/finally block is needed.
				if (id_addValue_Z == IntPtr.Zero)
					id_addValue_Z = JNIEnv.GetMethodID (class_ref, "addValue", "(Z)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				// One slot, holding the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_Z, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_Z;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='char']]"
			[Register ("addValue", "(C)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (char value)
			{
				// Resolves the char overload of addValue.
				if (id_addValue_C == IntPtr.Zero)
					id_addValue_C = JNIEnv.GetMethodID (class_ref, "addValue", "(C)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_C, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_C;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("addValue", "(D)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (double value)
			{
				// Resolves the double overload of addValue.
				if (id_addValue_D == IntPtr.Zero)
					id_addValue_D = JNIEnv.GetMethodID (class_ref, "addValue", "(D)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_D, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_D;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("addValue", "(F)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (float value)
			{
				// Resolves the float overload of addValue.
				if (id_addValue_F == IntPtr.Zero)
					id_addValue_F = JNIEnv.GetMethodID (class_ref, "addValue", "(F)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_F, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_F;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("addValue", "(I)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (int value)
			{
				// Resolves the int overload of addValue.
				if (id_addValue_I == IntPtr.Zero)
					id_addValue_I = JNIEnv.GetMethodID (class_ref, "addValue", "(I)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_I, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("addValue", "(Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (global::Java.Lang.Object value)
			{
				// Resolves the Object overload of addValue.
				if (id_addValue_Ljava_lang_Object_ == IntPtr.Zero)
					id_addValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addValue", "(Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				// Uses the peer's handle directly; its lifetime is guarded by the KeepAlive after
				// the call.
				__args [0] = new JValue (value);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Comes after the call and before the return, so value stays alive for the whole
				// Java call.
				GC.KeepAlive (value);
				return __rsval;
			}
			static IntPtr id_addValue_Ljava_lang_Object_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("addValue", "(J)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper AddValue (long value)
			{
				// Resolves the long overload of addValue.
				if (id_addValue_J == IntPtr.Zero)
					id_addValue_J = JNIEnv.GetMethodID (class_ref, "addValue", "(J)Lcom/facebook/common/internal/Objects$ToStringHelper;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addValue_J, __args), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_addValue_J;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects.ToStringHelper']/method[@name='omitNullValues' and count(parameter)=0]"
			[Register ("omitNullValues", "()Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
			public global::Com.Facebook.Common.Internal.Objects.ToStringHelper OmitNullValues ()
			{
				// Takes no arguments, so CallObjectMethod is used without an argument array.
				if (id_omitNullValues == IntPtr.Zero)
					id_omitNullValues = JNIEnv.GetMethodID (class_ref, "omitNullValues", "()Lcom/facebook/common/internal/Objects$ToStringHelper;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_omitNullValues), JniHandleOwnership.TransferLocalRef);
			}
			static IntPtr id_omitNullValues;
		}
		/// <summary>
		/// Class reference cache for the outer Java class, separate from the nested class's cache.
		/// Both are filled independently on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Used both to resolve static method IDs and as the target of every static call below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/internal/Objects", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the outer Java class to the base peer machinery, paired with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Objects); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='equal' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("equal", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool Equal (global::Java.Lang.Object a, global::Java.Lang.Object b)
		{
			// Static methods need GetStaticMethodID; an ID from GetMethodID would not be valid for
			// CallStaticBooleanMethod.
			if (id_equal_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_equal_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "equal", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [2];
			// Both peers are passed by their existing handles, so no local references are created
			// or deleted here; null arguments become null Java references.
			__args [0] = new JValue (a);
			__args [1] = new JValue (b);
			// A boolean result needs no wrapping or reference cleanup, unlike the object-returning
			// methods.
			bool __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equal_Ljava_lang_Object_Ljava_lang_Object_, __args);
			// Both KeepAlive calls follow the call so that neither peer can be finalized while
			// Java reads its handle.
			GC.KeepAlive (a);
			GC.KeepAlive (b);
			return __rsval;
		}
		static IntPtr id_equal_Ljava_lang_Object_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='firstNonNull' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register ("firstNonNull", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object FirstNonNull (global::Java.Lang.Object first, global::Java.Lang.Object second)
		{
			if (id_firstNonNull_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_firstNonNull_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "firstNonNull", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			// Unlike Equal, this method makes fresh local references for both arguments. They are
			// deleted in the finally block, and a null argument yields a zero handle.
			IntPtr native_first = JNIEnv.ToLocalJniHandle (first);
			IntPtr native_second = JNIEnv.ToLocalJniHandle (second);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_first);
				__args [1] = new JValue (native_second);
				// The Java generic parameter T is erased to Object, so the result comes back as a
				// plain Java.Lang.Object, and the caller must convert it to the expected type.
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_firstNonNull_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (first);
				GC.KeepAlive (second);
				return __rsval;
			} finally {
				// Releases the local references created above, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_first);
				JNIEnv.DeleteLocalRef (native_second);
			}
		}
		static IntPtr id_firstNonNull_Ljava_lang_Object_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("hashCode", "([Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (params global::Java.Lang.Object[] objects)
		{
			// Resolves the static method taking a Java Object array, which the params array maps
			// to.
			if (id_hashCode_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_hashCode_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([Ljava/lang/Object;)I");
			// Copies the managed array into a new Java array. A call with no arguments sends an
			// empty array, while an explicit null skips the copy-back and delete below.
			IntPtr native_objects = JNIEnv.NewArray (objects);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objects);
				// Returns the int straight from Java; the hash value is computed entirely on the
				// Java side.
				int __rsval = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayLjava_lang_Object_, __args);
				return __rsval;
			} finally {
				// Guards the cleanup: with a null objects array there is nothing to copy back or
				// delete.
				if (objects != null) {
					// Copies the Java array's elements back into the managed array after the call,
					// then frees the Java array's local reference.
					JNIEnv.CopyArray (native_objects, objects);
					JNIEnv.DeleteLocalRef (native_objects);
				}
				GC.KeepAlive (objects);
			}
		}
		static IntPtr id_hashCode_arrayLjava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='toStringHelper' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("toStringHelper", "(Ljava/lang/Class;)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
		public static unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper InvokeToStringHelper (global::Java.Lang.Class clazz)
		{
			// The Invoke prefix keeps these methods from sharing the nested type's name, which C#
			// forbids within one class. This overload takes a Java Class and returns a fresh
			// helper wrapped as a managed peer.
			if (id_toStringHelper_Ljava_lang_Class_ == IntPtr.Zero)
				id_toStringHelper_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "toStringHelper", "(Ljava/lang/Class;)Lcom/facebook/common/internal/Objects$ToStringHelper;");
			JValue* __args = stackalloc JValue [1];
			// The Class peer's handle is used as is; KeepAlive after the call protects it.
			__args [0] = new JValue (clazz);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_toStringHelper_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (clazz);
			return __rsval;
		}
		static IntPtr id_toStringHelper_Ljava_lang_Class_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='toStringHelper' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toStringHelper", "(Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
		public static unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper InvokeToStringHelper (global::Java.Lang.Object self)
		{
			// Object overload: it takes any Java object and passes its handle without making a new
			// local reference.
			if (id_toStringHelper_Ljava_lang_Object_ == IntPtr.Zero)
				id_toStringHelper_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "toStringHelper", "(Ljava/lang/Object;)Lcom/facebook/common/internal/Objects$ToStringHelper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (self);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_toStringHelper_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (self);
			return __rsval;
		}
		static IntPtr id_toStringHelper_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/class[@name='Objects']/method[@name='toStringHelper' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toStringHelper", "(Ljava/lang/String;)Lcom/facebook/common/internal/Objects$ToStringHelper;", "")]
		public static unsafe global::Com.Facebook.Common.Internal.Objects.ToStringHelper InvokeToStringHelper (string className)
		{
			// String overload: the class name is marshalled to a Java string before the call.
			if (id_toStringHelper_Ljava_lang_String_ == IntPtr.Zero)
				id_toStringHelper_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "toStringHelper", "(Ljava/lang/String;)Lcom/facebook/common/internal/Objects$ToStringHelper;");
			// Deleted in finally, like the Add names, so a throwing call does not leak it.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_className);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.Objects.ToStringHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_toStringHelper_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}
		static IntPtr id_toStringHelper_Ljava_lang_String_;

		/// <summary>
		/// Wraps an existing Java reference for the outer class. Its methods are static, so this
		/// constructor is reached only when a reference of this type is itself being wrapped.
		/// </summary>
		internal Objects (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
