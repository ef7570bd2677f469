/*
 * Binds a Java annotation that names kinds of memory chunk. MemoryChunkType holds its two integer
 * constants and cannot be subclassed outside this assembly, and MemoryChunkTypeConsts keeps a
 * second name whose use fails to compile. IMemoryChunkTypeInvoker wraps a Java object implementing
 * the annotation. Its constructor checks the object's type and pins its runtime class as a global
 * reference. Each annotation method then looks up its method ID on that class and calls it, while
 * matching callback handlers let Java reach managed implementations.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/MemoryChunkType", DoNotGenerateAcw = true)]
	public abstract class MemoryChunkType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='MemoryChunkType']/field[@name='BUFFER_MEMORY']"
		[Register ("BUFFER_MEMORY")]
		public const int BufferMemory = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='MemoryChunkType']/field[@name='NATIVE_MEMORY']"
		[Register ("NATIVE_MEMORY")]
		public const int NativeMemory = (int) 0;
		/// <summary>
		/// Internal, so only this assembly can derive from the class; being abstract, it is never
		/// instantiated itself.
		/// </summary>
		internal MemoryChunkType ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/MemoryChunkType", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'MemoryChunkType' type. This type will be removed in a future release.", error: true)]
	public abstract class MemoryChunkTypeConsts : global::Com.Facebook.Imagepipeline.Core.MemoryChunkType {

		/// <summary>
		/// Private, so no code outside this type can derive from it or construct it.
		/// </summary>
		private MemoryChunkTypeConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/MemoryChunkType", DoNotGenerateAcw = true)]
	internal class IMemoryChunkTypeInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is set in the constructor
		/// and released in Dispose, and the method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns that per-object class rather than a shared static one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMemoryChunkTypeInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to an IMemoryChunkType, hiding the base GetObject so callers receive
		/// the interface type.
		/// </summary>
		public static new global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected with
		/// InvalidCastException before the wrapper exists. java_class_ref is a static field, set by
		/// the time this static method first reads it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.MemoryChunkType"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes the field, so a second Dispose does
		/// not delete it again. The base then releases the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference. It is promoted to a global one kept for the
		/// wrapper's life, and the local is deleted at once so local references do not accumulate.
		/// </summary>
		public IMemoryChunkTypeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each of the four callback delegates is created on first request and cached in a static
		/// field.
		/// </summary>
		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Called from Java: maps the borrowed this reference to its managed implementation and
		/// returns its annotationType result as a new local reference.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs here are instance fields, cached per wrapper, to match class_ref, which is
		/// also held per object.
		/// </summary>
		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// Calls annotationType on the wrapped object and adopts the returned local reference
			// as a Class wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps this and the argument, which may be null, to managed objects without taking
		/// ownership, then defers to the managed Equals.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Forwards to Java equals with the argument packed into a one-slot array; a null obj is
		/// passed as a null reference.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Returns the Java object's hashCode value, with the method ID cached on the first call.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IMemoryChunkType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string reference that Java receives as
			// the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Converts the returned Java string to a managed string; TransferLocalRef lets the
			// conversion release the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate for its
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/MemoryChunkType");
	}
}
