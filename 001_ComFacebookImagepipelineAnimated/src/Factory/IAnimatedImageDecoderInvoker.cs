/*
 * Wraps any Java object that implements the animated image decoder interface, so managed code can
 * call its two decode overloads: one taking a ByteBuffer, the other a long and an int. The
 * constructor checks the object's type and then holds a global reference to its actual runtime
 * class. Method IDs are looked up against that class on first use and cached per instance, and
 * Dispose releases the class reference. The static handler delegates work in the opposite
 * direction, forwarding Java calls into a managed implementation of the interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedImageDecoder", DoNotGenerateAcw=true)]
	internal class IAnimatedImageDecoderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder {
		/// <summary>
		/// The interface class is resolved once, when this type is initialized, and Validate uses
		/// it for every check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedImageDecoder");

		/// <summary>
		/// The object's runtime class as a global reference, owned by this instance; it stays valid
		/// across calls until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimatedImageDecoderInvoker); }
		}

		public static new global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor arguments, so a wrong handle throws
		/// InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.factory.AnimatedImageDecoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once; zeroing it makes a repeated Dispose skip
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimatedImageDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// freed, so class_ref outlives the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_decode_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Built once; used when Java calls decode(ByteBuffer) on a managed implementation.
		/// </summary>
		static Delegate GetDecode_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_decode_Ljava_nio_ByteBuffer_ == null)
				cb_decode_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decode_Ljava_nio_ByteBuffer_);
			return cb_decode_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The receiver and buffer are only borrowed from Java, and the result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Decode_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage __ret = __this.Decode (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID is an instance field, not a static one, because each wrapped object may have a
		/// different runtime class.
		/// </summary>
		IntPtr id_decode_Ljava_nio_ByteBuffer_;
		public unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage Decode (global::Java.Nio.ByteBuffer p0)
		{
			if (id_decode_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_decode_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljava/nio/ByteBuffer;)Lcom/facebook/imagepipeline/animated/base/AnimatedImage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallObjectMethod  (Handle, id_decode_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_decode_JI;
#pragma warning disable 0169
		static Delegate GetDecode_JIHandler ()
		{
			if (cb_decode_JI == null)
				cb_decode_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_Decode_JI);
			return cb_decode_JI;
		}

		/// <summary>
		/// Forwards Java's decode(long, int) to the managed implementation, passing the primitives
		/// through unchanged.
		/// </summary>
		static IntPtr n_Decode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage __ret = __this.Decode (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_decode_JI;
		public unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage Decode (long p0, int p1)
		{
			if (id_decode_JI == IntPtr.Zero)
				id_decode_JI = JNIEnv.GetMethodID (class_ref, "decode", "(JI)Lcom/facebook/imagepipeline/animated/base/AnimatedImage;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage> (JNIEnv.CallObjectMethod  (Handle, id_decode_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
