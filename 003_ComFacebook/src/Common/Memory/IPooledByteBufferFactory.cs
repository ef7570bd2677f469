/*
 * Declares the managed contract for a Java factory that yields pooled byte buffers from a byte
 * array, a single int, or a stream with or without an extra int, and that yields pooled output
 * streams with or without an int. Each method carries a Register attribute giving the Java method
 * name, its JNI signature and a connector naming a handler on the invoker type in the Fresco.Core
 * assembly. Java calls to a managed implementation are routed through those handlers.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory
{
	/// <summary>
	/// <para>Factory for byte buffers. </para>
	/// </summary>
	/// <java-name>com/facebook/common/memory/PooledByteBufferFactory</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferFactory", "", "Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker")]
	public partial interface IPooledByteBufferFactory : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// All four NewByteBuffer overloads bind to the same Java name, newByteBuffer, and differ
		/// only in their JNI signatures. The "[B" here denotes a Java byte array.
		/// </summary>
		[global::Android.Runtime.Register ("newByteBuffer", "([B)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_arrayBHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (byte[] p0);

		[global::Android.Runtime.Register ("newByteBuffer", "(I)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (int p0);

		/// <summary>
		/// The signature takes a java.io.InputStream, so the binding converts between this managed
		/// Stream and a Java stream at the boundary.
		/// </summary>
		[global::Android.Runtime.Register ("newByteBuffer", "(Ljava/io/InputStream;)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_Ljava_io_InputStream_Handler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (global::System.IO.Stream p0);

		[global::Android.Runtime.Register ("newByteBuffer", "(Ljava/io/InputStream;I)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_Ljava_io_InputStream_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (global::System.IO.Stream p0, int p1);

		/// <summary>
		/// This method returns the concrete PooledByteBufferOutputStream class rather than an
		/// interface, and its signature takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("newOutputStream", "()Lcom/facebook/common/memory/PooledByteBufferOutputStream;", "GetNewOutputStreamHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream NewOutputStream ();

		[global::Android.Runtime.Register ("newOutputStream", "(I)Lcom/facebook/common/memory/PooledByteBufferOutputStream;", "GetNewOutputStream_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, Fresco.Core")]
		global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream NewOutputStream (int p0);
	}
}
