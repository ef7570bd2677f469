/*
 * Binds Java pooled-byte stream classes to .NET. Each wrapper holds a JNI handle, and Java methods
 * are reached through method IDs kept in static fields. Calls that Java makes into methods
 * overridden in .NET arrive through n_ callbacks, which the Register attributes find by their
 * Get…Handler names. Each callback looks up the managed peer and invokes its virtual member. For
 * the abstract output stream, PooledByteBufferOutputStreamInvoker wraps Java instances that have
 * no managed subclass, forwarding each abstract member to Java. PooledByteStreams copies between
 * .NET streams by adapting them to Java streams for the duration of one call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {

	/// <summary>
	/// Wraps a Java InputStream built over a pooled byte buffer; only the single-byte Read is bound
	/// here.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferInputStream", DoNotGenerateAcw=true)]
	public class PooledByteBufferInputStream : global::Java.IO.InputStream {

		/// <summary>
		/// Stores the JNI class reference found on first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/PooledByteBufferInputStream", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteBufferInputStream); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java stream without constructing a new
		/// one.
		/// </summary>
		protected PooledByteBufferInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the one-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_memory_PooledByteBuffer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteBufferInputStream']/constructor[@name='PooledByteBufferInputStream' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.PooledByteBuffer']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/PooledByteBuffer;)V", "")]
		public unsafe PooledByteBufferInputStream (global::Com.Facebook.Common.Memory.IPooledByteBuffer pooledByteBuffer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/memory/PooledByteBuffer;)V";
			// The argument array is built before the branch because both construction paths pass
			// it to Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pooledByteBuffer);
			// Subclasses get an instance of their own registered Java type, created from the
			// signature rather than this class's cached ID.
			if (GetType () != typeof (PooledByteBufferInputStream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_facebook_common_memory_PooledByteBuffer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_PooledByteBuffer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/PooledByteBuffer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBuffer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBuffer_, __args);
			// Keeps the managed buffer wrapper reachable until the Java constructor has finished
			// using its handle.
			GC.KeepAlive (pooledByteBuffer);
		}

		/// <summary>
		/// Created once by GetReadHandler; the name in Read's Register attribute lets Java calls
		/// reach a .NET override.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Entry point for Java calls to read(): it finds the managed peer without taking ownership
		/// of the handle and invokes its virtual Read.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PooledByteBufferInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Read ();
		}
#pragma warning restore 0169

		/// <summary>
		/// When the instance is exactly this type, the call is virtual. For a managed subclass it
		/// is a nonvirtual call to the Java class's own read(), so that an override that calls
		/// base.Read does not loop back into itself through n_Read.
		/// </summary>
		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			// The cached ID serves only the virtual path; the nonvirtual path looks its ID up on
			// every call.
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((Java.Lang.Object) this).Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Static, so it is zero until the first Read, whatever its position in the class.
		/// </summary>
		static IntPtr id_read;
	}

	/// <summary>
	/// Abstract Java OutputStream that collects bytes into a pooled buffer; managed subclasses
	/// implement Size and ToByteBuffer.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferOutputStream", DoNotGenerateAcw=true)]
	public abstract class PooledByteBufferOutputStream : global::Java.IO.OutputStream {

		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/PooledByteBufferOutputStream", ref java_class_handle);
			}
		}
		/// <summary>
		/// Identifies the Java class used for base calls; the invoker subclass shares it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteBufferOutputStream); }
		}

		/// <summary>
		/// Wraps an existing Java handle; the invoker uses this to adopt Java instances.
		/// </summary>
		protected PooledByteBufferOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteBufferOutputStream']/constructor[@name='PooledByteBufferOutputStream' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PooledByteBufferOutputStream ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a handle is already bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Because the class is abstract, every instance is a subclass, and its Java object is
			// created from that subclass's registered Java type.
			if (GetType () != typeof (PooledByteBufferOutputStream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java-to-.NET calls of size(), made once by GetSizeHandler.
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java calls this for size(); it resolves the managed peer and runs its Size override.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteBufferOutputStream']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();

		/// <summary>
		/// Delegate for Java calls of toByteBuffer(), made once and reused.
		/// </summary>
		static Delegate cb_toByteBuffer;
#pragma warning disable 0169
		static Delegate GetToByteBufferHandler ()
		{
			if (cb_toByteBuffer == null)
				cb_toByteBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteBuffer);
			return cb_toByteBuffer;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI reference, which Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_ToByteBuffer (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<PooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToByteBuffer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteBufferOutputStream']/method[@name='toByteBuffer' and count(parameter)=0]"
		[Register ("toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;", "GetToByteBufferHandler")]
		public abstract global::Com.Facebook.Common.Memory.IPooledByteBuffer ToByteBuffer ();
	}

	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferOutputStream", DoNotGenerateAcw=true)]
	internal class PooledByteBufferOutputStreamInvoker : global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream {
		/// <summary>
		/// Adopts the given handle with the stated ownership; it never constructs a Java object.
		/// </summary>
		public PooledByteBufferOutputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own type rather than the abstract one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteBufferOutputStreamInvoker); }
		}

		static IntPtr id_size;
		/// <summary>
		/// A virtual call, so the Java object's own size() implementation answers.
		/// </summary>
		[Register ("size", "()I", "GetSizeHandler")]
		public override int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {
				// The empty finally keeps the same shape as methods that release references.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_size);
			} finally {
			}
		}

		static IntPtr id_toByteBuffer;
		/// <summary>
		/// The Java result is a local reference that GetObject takes over through TransferLocalRef,
		/// wrapping it as IPooledByteBuffer.
		/// </summary>
		[Register ("toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;", "GetToByteBufferHandler")]
		public override global::Com.Facebook.Common.Memory.IPooledByteBuffer ToByteBuffer ()
		{
			if (id_toByteBuffer == IntPtr.Zero)
				id_toByteBuffer = JNIEnv.GetMethodID (class_ref, "toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;");
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBuffer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toByteBuffer), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_write_I;
		/// <summary>
		/// Java's OutputStream.write(int) is abstract, so the invoker also forwards it to the Java
		/// object.
		/// </summary>
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int b)
		{
			if (id_write_I == IntPtr.Zero)
				id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int travels as a single JValue; Java's write(int) uses only the low eight
				// bits as the byte.
				__args [0] = new JValue (b);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_write_I, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Wraps a Java helper that copies between streams using a byte array pool given at
	/// construction.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteStreams", DoNotGenerateAcw=true)]
	public class PooledByteStreams : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI class reference, resolved once through FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/PooledByteStreams", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteStreams); }
		}

		/// <summary>
		/// Adopts an existing Java instance by handle without creating a new one.
		/// </summary>
		protected PooledByteStreams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the constructor that takes only the pool.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_memory_ByteArrayPool_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteStreams']/constructor[@name='PooledByteStreams' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.ByteArrayPool']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/ByteArrayPool;)V", "")]
		public unsafe PooledByteStreams (global::Com.Facebook.Common.Memory.IByteArrayPool byteArrayPool)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/memory/ByteArrayPool;)V";
			JValue* __args = stackalloc JValue [1];
			// The pool wrapper's handle goes into the single argument slot.
			__args [0] = new JValue (byteArrayPool);
			if (GetType () != typeof (PooledByteStreams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_facebook_common_memory_ByteArrayPool_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_ByteArrayPool_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/ByteArrayPool;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_, __args);
			// Holds the pool wrapper alive until the Java constructor has read its handle.
			GC.KeepAlive (byteArrayPool);
		}

		/// <summary>
		/// Cached ID of the constructor that also takes a temporary buffer size.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_memory_ByteArrayPool_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteStreams']/constructor[@name='PooledByteStreams' and count(parameter)=2 and parameter[1][@type='com.facebook.common.memory.ByteArrayPool'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/ByteArrayPool;I)V", "")]
		public unsafe PooledByteStreams (global::Com.Facebook.Common.Memory.IByteArrayPool byteArrayPool, int tempBufSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/memory/ByteArrayPool;I)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (byteArrayPool);
			// tempBufSize is passed as a Java int ("I") in the second slot, after the pool.
			__args [1] = new JValue (tempBufSize);
			if (GetType () != typeof (PooledByteStreams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_facebook_common_memory_ByteArrayPool_I == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_ByteArrayPool_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/ByteArrayPool;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_I, __args);
			// Only the pool needs keeping alive; the int is passed by value.
			GC.KeepAlive (byteArrayPool);
		}

		/// <summary>
		/// Delegate for Java calls of copy(InputStream, OutputStream), made once on request.
		/// </summary>
		static Delegate cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_J) n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java calls this when copy is overridden in .NET. The Java stream handles are wrapped as
		/// .NET Streams with DoNotTransfer, because the references belong to the Java caller.
		/// </summary>
		static long n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to)
		{
			global::Com.Facebook.Common.Memory.PooledByteStreams __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.PooledByteStreams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? from = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_from, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? to = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_to, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Copy, so a managed override receives the call.
			long __ret = __this.Copy (from, to);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteStreams']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)J", "GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe long Copy (global::System.IO.Stream from, global::System.IO.Stream to)
		{
			// Lazily cached ID for the two-stream overload; its result is a Java long ("J").
			if (id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)J");
			// The .NET streams are adapted into Java streams and passed as local references, which
			// the finally block deletes.
			IntPtr native_from = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (from);
			IntPtr native_to = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (to);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_from);
				__args [1] = new JValue (native_to);
				// Exact type calls virtually. A subclass gets a nonvirtual call to the Java copy,
				// so a base call from a managed override does not recurse back through the
				// callback.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)J"), __args);
			} finally {
				// Both adapter references are freed whether the copy returns or throws.
				JNIEnv.DeleteLocalRef (native_from);
				JNIEnv.DeleteLocalRef (native_to);
				// Keeps the .NET streams reachable until the Java side has stopped using their
				// adapters.
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		/// <summary>
		/// Delegate for the three-argument copy, which also carries a byte count.
		/// </summary>
		static Delegate cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J;
#pragma warning disable 0169
		static Delegate GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler ()
		{
			if (cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J == null)
				cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_J) n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_J);
			return cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J;
		}

		/// <summary>
		/// Same as the two-stream callback, with bytesToCopy passed through unchanged to the
		/// managed Copy.
		/// </summary>
		static long n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to, long bytesToCopy)
		{
			global::Com.Facebook.Common.Memory.PooledByteStreams __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.PooledByteStreams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? from = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_from, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? to = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_to, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Copy (from, to, bytesToCopy);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteStreams']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='long']]"
		[Register ("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)J", "GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler")]
		public virtual unsafe long Copy (global::System.IO.Stream from, global::System.IO.Stream to, long bytesToCopy)
		{
			// Separate cached ID, because the signature adds a long parameter.
			if (id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J == IntPtr.Zero)
				id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J = JNIEnv.GetMethodID (class_ref, "copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)J");
			IntPtr native_from = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (from);
			IntPtr native_to = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (to);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_from);
				__args [1] = new JValue (native_to);
				// The byte count is passed as a Java long in the third slot.
				__args [2] = new JValue (bytesToCopy);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)J"), __args);
			} finally {
				// The same cleanup as the two-stream overload: delete both local references, then
				// keep both streams alive.
				JNIEnv.DeleteLocalRef (native_from);
				JNIEnv.DeleteLocalRef (native_to);
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		/// <summary>
		/// Static IDs are zero until each overload's first call fills them.
		/// </summary>
		static IntPtr id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_;
		static IntPtr id_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J;
	}
}
