using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='Pool']"
	[Register ("com/facebook/common/memory/Pool", "", "Com.Facebook.Common.Memory.IPoolInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"V"})]
	public interface IPool : global::Com.Facebook.Common.Memory.IMemoryTrimmable, global::Com.Facebook.Common.References.IResourceReleaser {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='Pool']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Ljava/lang/Object;", "GetGet_IHandler:Com.Facebook.Common.Memory.IPoolInvoker, Fresco.Core")]
		global::Java.Lang.Object? Get (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='Pool']/method[@name='release' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("release", "(Ljava/lang/Object;)V", "GetRelease_Ljava_lang_Object_Handler:Com.Facebook.Common.Memory.IPoolInvoker, Fresco.Core")]
		void Release (global::Java.Lang.Object p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']"
	[Register ("com/facebook/common/memory/PooledByteBuffer", "", "Com.Facebook.Common.Memory.IPooledByteBufferInvoker")]
	public interface IPooledByteBuffer : global::Java.IO.ICloseable {

		/// <summary>
		/// Each getter here is bound to a Java method through its Register attribute. The name and
		/// JNI signature must match the Java side exactly, or the runtime lookup fails when the
		/// property is first read. Here "()Ljava/nio/ByteBuffer;" means no arguments and a
		/// java.nio.ByteBuffer result.
		/// </summary>
		global::Java.Nio.ByteBuffer ByteBuffer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='getByteBuffer' and count(parameter)=0]"
			[Register ("getByteBuffer", "()Ljava/nio/ByteBuffer;", "GetGetByteBufferHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")] get;
		}

		/// <summary>
		/// The JNI return code "Z" is a Java boolean, surfaced as a C# bool.
		/// </summary>
		bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")] get;
		}

		/// <summary>
		/// "()J" returns a Java long, which is always 64 bits, so it is a C# long whatever the
		/// process's pointer size. Changing the C# type without changing the signature would make
		/// the managed and Java sides disagree.
		/// </summary>
		long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='read' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("read", "(I)B", "GetRead_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")]
		sbyte Read (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(I[BII)I", "GetRead_IarrayBIIHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")]
		int Read (int p0, byte[] p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Fresco.Core")]
		int Size ();
	}
}
