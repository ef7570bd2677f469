/*
 * Wraps the Java SimpleDataSource class so managed code can create one and push a failure, a
 * progress value or a result into it. Create calls the Java static factory. Each setter looks up
 * its JNI method ID on first use, caches it in a static field, then calls into Java. Each n_
 * callback runs the other way: Java calls it, and it forwards to the managed virtual method, so a
 * .NET subclass override is reached. The Get…Handler methods named in the Register attributes
 * supply those callbacks as cached delegates.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']"
	[global::Android.Runtime.Register ("com/facebook/datasource/SimpleDataSource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public class SimpleDataSource : global::Com.Facebook.Datasource.AbstractDataSource {
		// Passed by ref to FindClass, which stores the looked-up class reference here so that
		// later class_ref reads return the same handle.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/SimpleDataSource", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType let each setter tell a plain wrapper from a managed
		// subclass and choose between virtual and nonvirtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleDataSource); }
		}

		// Used when a Java reference already exists; transfer says whether this wrapper takes over
		// the JNI reference it is given.
		protected SimpleDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/facebook/datasource/SimpleDataSource;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Com.Facebook.Datasource.SimpleDataSource Create ()
		{
			// A zero ID means the method has not been resolved yet, so the lookup runs only until
			// the field is filled.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lcom/facebook/datasource/SimpleDataSource;");
			// The static call returns a local reference; TransferLocalRef hands it to the new
			// wrapper, so no separate release is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.SimpleDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setFailure_Ljava_lang_Throwable_;
#pragma warning disable 0169
		// Builds the marshalling delegate once and reuses it; _JniMarshal_PPL_Z matches (env,
		// this, Throwable handle) returning boolean.
		static Delegate GetSetFailure_Ljava_lang_Throwable_Handler ()
		{
			if (cb_setFailure_Ljava_lang_Throwable_ == null)
				cb_setFailure_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetFailure_Ljava_lang_Throwable_);
			return cb_setFailure_Ljava_lang_Throwable_;
		}

		// Java owns the incoming handles, so both wrappers use DoNotTransfer and leave those
		// references untouched.
		static bool n_SetFailure_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			global::Com.Facebook.Datasource.SimpleDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.SimpleDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFailure (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setFailure_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']/method[@name='setFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("setFailure", "(Ljava/lang/Throwable;)Z", "GetSetFailure_Ljava_lang_Throwable_Handler")]
		public virtual unsafe bool SetFailure (global::Java.Lang.Throwable throwable)
		{
			if (id_setFailure_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_setFailure_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "setFailure", "(Ljava/lang/Throwable;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (throwable);
			bool __rm;
			// For an exact SimpleDataSource a normal virtual call is used. For a managed subclass,
			// a virtual call would route back through its override, so a nonvirtual call reaches
			// the Java class's own setFailure instead.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_setFailure_Ljava_lang_Throwable_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFailure", "(Ljava/lang/Throwable;)Z"), __args);
			// Keeps the throwable wrapper reachable until the Java call has returned, so its
			// handle stays valid during the call.
			GC.KeepAlive (throwable);
			return __rm;
		}

		static Delegate cb_setProgress_F;
#pragma warning disable 0169
		static Delegate GetSetProgress_FHandler ()
		{
			if (cb_setProgress_F == null)
				cb_setProgress_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_SetProgress_F);
			return cb_setProgress_F;
		}

		// The float arrives as a plain value, so only the target object needs wrapping before the
		// managed SetProgress runs.
		static bool n_SetProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
		{
			global::Com.Facebook.Datasource.SimpleDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.SimpleDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetProgress (progress);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setProgress_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setProgress", "(F)Z", "GetSetProgress_FHandler")]
		public virtual unsafe bool SetProgress (float progress)
		{
			if (id_setProgress_F == IntPtr.Zero)
				id_setProgress_F = JNIEnv.GetMethodID (class_ref, "setProgress", "(F)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);
			// The progress float goes by value in one JValue, so there is no handle to free and no
			// object to keep alive after the call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_setProgress_F, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(F)Z"), __args);
		}

		static Delegate cb_setResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetResult_Ljava_lang_Object_Handler ()
		{
			if (cb_setResult_Ljava_lang_Object_ == null)
				cb_setResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetResult_Ljava_lang_Object_);
			return cb_setResult_Ljava_lang_Object_;
		}

		// Wraps the incoming Java object as a plain Java.Lang.Object; the type parameter T is not
		// checked on this path.
		static bool n_SetResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Facebook.Datasource.SimpleDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.SimpleDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetResult (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setResult_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setResult", "(Ljava/lang/Object;)Z", "GetSetResult_Ljava_lang_Object_Handler")]
		public virtual unsafe bool SetResult (global::Java.Lang.Object value)
		{
			if (id_setResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_setResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setResult", "(Ljava/lang/Object;)Z");
			// Creates a local JNI reference for the argument; the finally block deletes it even
			// when the Java call throws, so local references do not pile up.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_setResult_Ljava_lang_Object_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResult", "(Ljava/lang/Object;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_setResult_Ljava_lang_Object_Z;
#pragma warning disable 0169
		static Delegate GetSetResult_Ljava_lang_Object_ZHandler ()
		{
			if (cb_setResult_Ljava_lang_Object_Z == null)
				cb_setResult_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetResult_Ljava_lang_Object_Z);
			return cb_setResult_Ljava_lang_Object_Z;
		}

		// Same bridge as the one-argument setResult, with isLast passed through unchanged as a
		// bool.
		static bool n_SetResult_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_value, bool isLast)
		{
			global::Com.Facebook.Datasource.SimpleDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.SimpleDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetResult (p0, isLast);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setResult_Ljava_lang_Object_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='SimpleDataSource']/method[@name='setResult' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[Register ("setResult", "(Ljava/lang/Object;Z)Z", "GetSetResult_Ljava_lang_Object_ZHandler")]
		public virtual unsafe bool SetResult (global::Java.Lang.Object value, bool isLast)
		{
			if (id_setResult_Ljava_lang_Object_Z == IntPtr.Zero)
				id_setResult_Ljava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "setResult", "(Ljava/lang/Object;Z)Z");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_value);
				// The argument order must match the signature (Ljava/lang/Object;Z)Z: the object
				// handle first, then isLast.
				__args [1] = new JValue (isLast);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_setResult_Ljava_lang_Object_Z, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResult", "(Ljava/lang/Object;Z)Z"), __args);
				return __rm;
			} finally {
				// The local reference is freed before GC.KeepAlive. This ends the wrapper's
				// required lifetime only after Java no longer needs the handle.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

	}
}
