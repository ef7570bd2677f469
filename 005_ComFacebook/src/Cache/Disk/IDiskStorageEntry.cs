/*
 * Binds the Java DiskStorage$Entry type as a read-only interface of four getters: a string id, the
 * stored binary resource, and a size and a timestamp as Java longs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Disk;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/disk/DiskStorage$Entry", "", "Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker")]
public interface IDiskStorageEntry : IJavaObject
{
	string Id
	{
		[global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker, Fresco.ImagePipeline.Base")] get;
	}

	/// <summary>
	/// Returned as the binary resource interface, whose Read, OpenStream and Size members expose
	/// the entry's data.
	/// </summary>
	global::Com.Facebook.Binaryresource.IBinaryResource Resource
	{
		[global::Android.Runtime.Register("getResource", "()Lcom/facebook/binaryresource/BinaryResource;", "GetGetResourceHandler:Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker, Fresco.ImagePipeline.Base")] get;
	}

	long Size
	{
		[global::Android.Runtime.Register("getSize", "()J", "GetGetSizeHandler:Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker, Fresco.ImagePipeline.Base")] get;
	}

	/// <summary>
	/// Like Size, this comes back through JNI type J as a 64-bit long.
	/// </summary>
	long Timestamp
	{
		[global::Android.Runtime.Register("getTimestamp", "()J", "GetGetTimestampHandler:Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker, Fresco.ImagePipeline.Base")] get;
	}
}
