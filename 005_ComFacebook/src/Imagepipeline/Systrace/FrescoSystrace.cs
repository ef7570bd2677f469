/*
 * Exposes a Java tracing class to .NET through JNI, along with its two nested Java interfaces.
 * Each static member looks up its JNI field or method ID on first use and caches it. It then turns
 * .NET strings into Java local references, calls the Java side and wraps any returned handle as a
 * .NET object. The two Invoker classes wrap Java objects that implement the nested interfaces,
 * forwarding .NET calls to Java. Their static n_ callbacks, reached through the Get...Handler
 * delegates named in the interface Register attributes, carry calls the other way, from Java into
 * a .NET implementation. Provide installs an ISystrace; BeginSection or BeginSectionWithArgs and
 * EndSection then go through the static Java methods.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Systrace
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace", 
	                                   DoNotGenerateAcw=true)]
	public class FrescoSystrace : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID of the static NO_OP_ARGS_BUILDER field; stays IntPtr.Zero until
		/// NoOpArgsBuilder is first read, then is reused for every later read.
		/// </summary>
		static IntPtr NO_OP_ARGS_BUILDER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/field[@name='NO_OP_ARGS_BUILDER']"
		[Register ("NO_OP_ARGS_BUILDER")]
		public static global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder NoOpArgsBuilder {
			get {
				// The lookup is lazy, so two threads reading at once may both resolve the ID; both
				// store the same value for the same class, so the race only costs a repeated
				// lookup.
				if (NO_OP_ARGS_BUILDER_jfieldId == IntPtr.Zero)
					NO_OP_ARGS_BUILDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_OP_ARGS_BUILDER", "Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands
				// ownership of it to the wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.GetStaticObjectField (class_ref, NO_OP_ARGS_BUILDER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in through the ref argument;
		/// IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call and returns the cached handle
				// afterwards; every static ID lookup and static call in this class uses it as the
				// target class.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/systrace/FrescoSystrace", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for, so base-class
		/// lookups use this class rather than the object's own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the .NET type the base compares against when deciding which
		/// class the JNI lookups belong to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FrescoSystrace); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer decides whether the
		/// wrapper takes over the reference or leaves it to the caller.
		/// </summary>
		protected FrescoSystrace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for isTracing, shared by all callers; IntPtr.Zero until IsTracing is
		/// first read.
		/// </summary>
		static IntPtr id_isTracing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/method[@name='isTracing' and count(parameter)=0]"
		public static bool IsTracing {
			[Register ("isTracing", "()Z", "")]
			get {
				if (id_isTracing == IntPtr.Zero)
					id_isTracing = JNIEnv.GetStaticMethodID (class_ref, "isTracing", "()Z");
				// The ()Z signature means the Java method takes no arguments and returns a
				// boolean, which CallStaticBooleanMethod returns as a .NET bool.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTracing);
			}
		}

		/// <summary>
		/// Static method ID for beginSection(String), resolved on the first BeginSection call.
		/// </summary>
		static IntPtr id_beginSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/method[@name='beginSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("beginSection", "(Ljava/lang/String;)V", "")]
		public static unsafe void BeginSection (string name)
		{
			if (id_beginSection_Ljava_lang_String_ == IntPtr.Zero)
				id_beginSection_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "beginSection", "(Ljava/lang/String;)V");
			// NewString creates a Java local reference for the name; the finally block deletes it
			// even if the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// stackalloc keeps the one-element argument array on this frame's stack; that is
				// enough because CallStaticVoidMethod finishes with it before the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod (class_ref, id_beginSection_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Static method ID for beginSectionWithArgs(String), whose return type is the nested
		/// ArgsBuilder interface.
		/// </summary>
		static IntPtr id_beginSectionWithArgs_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/method[@name='beginSectionWithArgs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string name)
		{
			if (id_beginSectionWithArgs_Ljava_lang_String_ == IntPtr.Zero)
				id_beginSectionWithArgs_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// The returned builder's local reference is handed to the wrapper with
				// TransferLocalRef; the wrapper resolves to IArgsBuilderInvoker through the
				// Register attribute on IArgsBuilder.
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder>(JNIEnv.CallStaticObjectMethod  (class_ref, id_beginSectionWithArgs_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs the finally, so native_name is deleted after the
				// result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Static method ID for endSection(), resolved on the first EndSection call.
		/// </summary>
		static IntPtr id_endSection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/method[@name='endSection' and count(parameter)=0]"
		[Register ("endSection", "()V", "")]
		public static void EndSection ()
		{
			if (id_endSection == IntPtr.Zero)
				id_endSection = JNIEnv.GetStaticMethodID (class_ref, "endSection", "()V");
			// Takes no arguments, so no JValue array is built; it closes whatever section the Java
			// side last opened.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_endSection);
		}

		/// <summary>
		/// Static method ID for provide(Systrace), resolved on the first Provide call.
		/// </summary>
		static IntPtr id_provide_Lcom_facebook_imagepipeline_systrace_FrescoSystrace_Systrace_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/method[@name='provide' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.systrace.FrescoSystrace.Systrace']]"
		[Register ("provide", "(Lcom/facebook/imagepipeline/systrace/FrescoSystrace$Systrace;)V", "")]
		public static unsafe void Provide (global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace instance)
		{
			if (id_provide_Lcom_facebook_imagepipeline_systrace_FrescoSystrace_Systrace_ == IntPtr.Zero)
				id_provide_Lcom_facebook_imagepipeline_systrace_FrescoSystrace_Systrace_ = JNIEnv.GetStaticMethodID (class_ref, "provide", "(Lcom/facebook/imagepipeline/systrace/FrescoSystrace$Systrace;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue built from an IJavaObject carries that object's Java handle, so a .NET
			// ISystrace implementation reaches Java through its peer object.
			__args [0] = new JValue (instance);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_provide_Lcom_facebook_imagepipeline_systrace_FrescoSystrace_Systrace_, __args);
			// Keeps the .NET wrapper reachable until the JNI call has returned, so a garbage
			// collection cannot finalize it and release its Java handle while Java is still using
			// the argument.
			GC.KeepAlive (instance);
		}

		/// <summary>
		/// Wraps a Java object that implements ArgsBuilder and forwards each IArgsBuilder call to
		/// it through JNI. The runtime also uses this class to create the handler delegates for
		/// .NET implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder", DoNotGenerateAcw=true)]
		internal class IArgsBuilderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder {
			/// <summary>
			/// Resolved once when the type initializes; Validate uses it only to check that an
			/// incoming handle implements ArgsBuilder.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class; the instance
			/// method IDs below are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IArgsBuilderInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the handle back typed as IArgsBuilder; it
			/// still goes through the shared wrapper lookup.
			/// </summary>
			public static new global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle of the wrong Java type throws
			/// InvalidCastException before the base wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.systrace.FrescoSystrace.ArgsBuilder"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose skips
			/// the delete; base.Dispose then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's runtime class as a local reference, promotes it to a global
			/// reference that outlives the current JNI frame, and frees the local one.
			/// </summary>
			public IArgsBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of arg(String, double); created on first request
			/// and reused for every later request.
			/// </summary>
			static Delegate cb_arg_Ljava_lang_String_D;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of IArgsBuilder.Arg(string, double); the runtime
			/// calls it to get the native entry point when Java calls arg on a .NET implementation.
			/// </summary>
			static Delegate GetArg_Ljava_lang_String_DHandler ()
			{
				if (cb_arg_Ljava_lang_String_D == null)
					cb_arg_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_Arg_Ljava_lang_String_D);
				return cb_arg_Ljava_lang_String_D;
			}

			/// <summary>
			/// Wraps the Java this and string without taking ownership (Java still holds them),
			/// calls the .NET Arg, and returns the resulting builder to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Arg_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up against this object's own runtime class rather
			/// than a shared static class reference.
			/// </summary>
			IntPtr id_arg_Ljava_lang_String_D;
			/// <summary>
			/// Forwards to the Java arg(String, double); the string local reference is deleted
			/// after the call. Because each call returns a builder, calls can be chained, for
			/// example builder.Arg("w", 1.5).Arg("h", 2).Flush().
			/// </summary>
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, double p1)
			{
				if (id_arg_Ljava_lang_String_D == IntPtr.Zero)
					id_arg_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;D)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The Java method returns a builder whose local reference is transferred to the
				// wrapper, so the result needs no manual cleanup.
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (Handle, id_arg_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_arg_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_IHandler ()
			{
				if (cb_arg_Ljava_lang_String_I == null)
					cb_arg_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Arg_Ljava_lang_String_I);
				return cb_arg_Ljava_lang_String_I;
			}

			/// <summary>
			/// Same marshaling as the double callback, except the value arrives as a Java int,
			/// which maps directly to a .NET int.
			/// </summary>
			static IntPtr n_Arg_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_I;
			/// <summary>
			/// Forwards to the Java arg(String, int); the int travels unchanged as a JValue.
			/// </summary>
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, int p1)
			{
				if (id_arg_Ljava_lang_String_I == IntPtr.Zero)
					id_arg_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;I)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (Handle, id_arg_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of arg(String, Object), the overload for values
			/// that are not primitive.
			/// </summary>
			static Delegate cb_arg_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_arg_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_arg_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Arg_Ljava_lang_String_Ljava_lang_Object_);
				return cb_arg_Ljava_lang_String_Ljava_lang_Object_;
			}

			static IntPtr n_Arg_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The object argument is wrapped with DoNotTransfer because the reference belongs
				// to the Java caller for the duration of the callback.
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_Ljava_lang_Object_;
			/// <summary>
			/// Forwards to the Java arg(String, Object); p1 is passed as its Java handle through
			/// JValue, so it must be a Java.Lang.Object.
			/// </summary>
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, global::Java.Lang.Object p1)
			{
				if (id_arg_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
					id_arg_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (Handle, id_arg_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of arg(String, long); J is the JNI code for a
			/// Java long.
			/// </summary>
			static Delegate cb_arg_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_JHandler ()
			{
				if (cb_arg_Ljava_lang_String_J == null)
					cb_arg_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Arg_Ljava_lang_String_J);
				return cb_arg_Ljava_lang_String_J;
			}

			/// <summary>
			/// A Java long arrives as a 64-bit .NET long, so the value needs no conversion before
			/// reaching the .NET Arg.
			/// </summary>
			static IntPtr n_Arg_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_J;
			/// <summary>
			/// Forwards to the Java arg(String, long); the argument array holds the string handle
			/// and the 64-bit value.
			/// </summary>
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, long p1)
			{
				if (id_arg_Ljava_lang_String_J == IntPtr.Zero)
					id_arg_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;J)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (Handle, id_arg_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of flush(), which takes no arguments and returns
			/// nothing.
			/// </summary>
			static Delegate cb_flush;
#pragma warning disable 0169
			static Delegate GetFlushHandler ()
			{
				if (cb_flush == null)
					cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
				return cb_flush;
			}

			/// <summary>
			/// Looks up the .NET object behind the Java this and calls its Flush; nothing is
			/// returned to Java.
			/// </summary>
			static void n_Flush (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Flush ();
			}
#pragma warning restore 0169

			IntPtr id_flush;
			/// <summary>
			/// Forwards to the Java flush(); after building up arguments with Arg, this is the call
			/// that ends the builder chain.
			/// </summary>
			public void Flush ()
			{
				if (id_flush == IntPtr.Zero)
					id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_flush);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/interface[@name='FrescoSystrace.ArgsBuilder']"
		[Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder", "", "Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker")]
		public interface IArgsBuilder : IJavaObject, IDisposable {

			/// <summary>
			/// The Register attribute's third value names the handler method and the Invoker type
			/// with its assembly; the runtime uses it to connect a Java arg call to a .NET
			/// implementation.
			/// </summary>
			[Register ("arg", "(Ljava/lang/String;D)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_DHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, Fresco.ImagePipeline.Base")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, double p1);

			/// <summary>
			/// Int overload of arg; its handler is GetArg_Ljava_lang_String_IHandler on
			/// IArgsBuilderInvoker.
			/// </summary>
			[Register ("arg", "(Ljava/lang/String;I)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_IHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, Fresco.ImagePipeline.Base")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, int p1);

			/// <summary>
			/// Object overload of arg; the value must be a Java.Lang.Object so that it has a Java
			/// handle to pass.
			/// </summary>
			[Register ("arg", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, Fresco.ImagePipeline.Base")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, global::Java.Lang.Object p1);

			/// <summary>
			/// Long overload of arg, kept separate from the int overload because the JNI signatures
			/// differ.
			/// </summary>
			[Register ("arg", "(Ljava/lang/String;J)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_JHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, Fresco.ImagePipeline.Base")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, long p1);

			/// <summary>
			/// Ends a builder chain; routed to GetFlushHandler when the implementation is a .NET
			/// object.
			/// </summary>
			[Register ("flush", "()V", "GetFlushHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, Fresco.ImagePipeline.Base")]
			void Flush ();

		}

		/// <summary>
		/// Wraps a Java object that implements the nested Systrace interface and forwards ISystrace
		/// calls to it. The runtime also uses this class to create handler delegates for .NET
		/// implementations, such as one passed to Provide.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace", DoNotGenerateAcw=true)]
		internal class ISystraceInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace {
			/// <summary>
			/// Resolved once when the type initializes and used only by Validate for the instance
			/// check.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace");

			/// <summary>
			/// Global reference to the wrapped object's runtime class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISystraceInvoker); }
			}

			public static new global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement Systrace, throwing
			/// InvalidCastException before the base constructor runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.systrace.FrescoSystrace.Systrace"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference exactly once by zeroing it after the delete,
			/// then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's runtime class to a global reference so the lazily looked-up
			/// method IDs below stay valid across later JNI frames.
			/// </summary>
			public ISystraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of isTracing(); created once and cached.
			/// </summary>
			static Delegate cb_isTracing;
#pragma warning disable 0169
			static Delegate GetIsTracingHandler ()
			{
				if (cb_isTracing == null)
					cb_isTracing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTracing);
				return cb_isTracing;
			}

			/// <summary>
			/// Wraps the Java this without taking ownership and returns the .NET implementation's
			/// IsTracing value straight to Java as a boolean.
			/// </summary>
			static bool n_IsTracing (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTracing;
			}
#pragma warning restore 0169

			IntPtr id_isTracing;
			/// <summary>
			/// Instance version of the static IsTracing: it queries this particular Systrace object
			/// rather than the class-level static method.
			/// </summary>
			public bool IsTracing {
				get {
					if (id_isTracing == IntPtr.Zero)
						id_isTracing = JNIEnv.GetMethodID (class_ref, "isTracing", "()Z");
					return JNIEnv.CallBooleanMethod  (Handle, id_isTracing);
				}
			}

			static Delegate cb_beginSection_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBeginSection_Ljava_lang_String_Handler ()
			{
				if (cb_beginSection_Ljava_lang_String_ == null)
					cb_beginSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeginSection_Ljava_lang_String_);
				return cb_beginSection_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string to .NET without taking ownership and passes it to the .NET
			/// BeginSection.
			/// </summary>
			static void n_BeginSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.BeginSection (p0);
			}
#pragma warning restore 0169

			IntPtr id_beginSection_Ljava_lang_String_;
			/// <summary>
			/// Forwards to the Java beginSection(String) on this object, then deletes the string
			/// local reference it created.
			/// </summary>
			public unsafe void BeginSection (string p0)
			{
				if (id_beginSection_Ljava_lang_String_ == IntPtr.Zero)
					id_beginSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beginSection", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_beginSection_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_beginSectionWithArgs_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBeginSectionWithArgs_Ljava_lang_String_Handler ()
			{
				if (cb_beginSectionWithArgs_Ljava_lang_String_ == null)
					cb_beginSectionWithArgs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BeginSectionWithArgs_Ljava_lang_String_);
				return cb_beginSectionWithArgs_Ljava_lang_String_;
			}

			/// <summary>
			/// Calls the .NET BeginSectionWithArgs and hands the returned builder back to Java as a
			/// new local reference.
			/// </summary>
			static IntPtr n_BeginSectionWithArgs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BeginSectionWithArgs (p0));
			}
#pragma warning restore 0169

			IntPtr id_beginSectionWithArgs_Ljava_lang_String_;
			/// <summary>
			/// Forwards to the Java beginSectionWithArgs(String); the returned builder's local
			/// reference is transferred to its wrapper.
			/// </summary>
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string p0)
			{
				if (id_beginSectionWithArgs_Ljava_lang_String_ == IntPtr.Zero)
					id_beginSectionWithArgs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (Handle, id_beginSectionWithArgs_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the Java-to-.NET path of endSection().
			/// </summary>
			static Delegate cb_endSection;
#pragma warning disable 0169
			static Delegate GetEndSectionHandler ()
			{
				if (cb_endSection == null)
					cb_endSection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndSection);
				return cb_endSection;
			}

			/// <summary>
			/// Looks up the .NET object behind the Java this and calls its EndSection.
			/// </summary>
			static void n_EndSection (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.EndSection ();
			}
#pragma warning restore 0169

			IntPtr id_endSection;
			/// <summary>
			/// Forwards to the Java endSection() on this object, with no arguments.
			/// </summary>
			public void EndSection ()
			{
				if (id_endSection == IntPtr.Zero)
					id_endSection = JNIEnv.GetMethodID (class_ref, "endSection", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_endSection);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/class[@name='FrescoSystrace']/interface[@name='FrescoSystrace.Systrace']"
		[Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace", "", "Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker")]
		public interface ISystrace : IJavaObject, IDisposable {

			/// <summary>
			/// Read-only property that maps to the Java isTracing() method; its handler is
			/// registered on the getter.
			/// </summary>
			bool IsTracing {
				[Register ("isTracing", "()Z", "GetIsTracingHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, Fresco.ImagePipeline.Base")]
				get;
			}

			/// <summary>
			/// Opens a section named by p0; each call is expected to be paired with EndSection.
			/// </summary>
			[Register ("beginSection", "(Ljava/lang/String;)V", "GetBeginSection_Ljava_lang_String_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, Fresco.ImagePipeline.Base")]
			void BeginSection (string p0);

			/// <summary>
			/// Opens a section and returns a builder whose Arg calls attach values before Flush.
			/// </summary>
			[Register ("beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetBeginSectionWithArgs_Ljava_lang_String_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, Fresco.ImagePipeline.Base")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string p0);

			/// <summary>
			/// Closes the section most recently opened by BeginSection or BeginSectionWithArgs.
			/// </summary>
			[Register ("endSection", "()V", "GetEndSectionHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, Fresco.ImagePipeline.Base")]
			void EndSection ();

		}
	}
}
