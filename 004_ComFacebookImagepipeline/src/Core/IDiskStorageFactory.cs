/*
 * Declares the managed view of the Java DiskStorageFactory interface, whose single method turns a
 * disk cache configuration into disk storage.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imagepipeline.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='DiskStorageFactory']"
	[Register ("com/facebook/imagepipeline/core/DiskStorageFactory", "", "Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker")]
	public interface IDiskStorageFactory : IJavaObject, IDisposable {

	/// <summary>
	/// The result may be null, and calls from Java reach an implementation through the named
	/// invoker handler.
	/// </summary>
	[Register ("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler:Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker, Fresco.ImagePipeline")]
		Com.Facebook.Cache.Disk.IDiskStorage? Get (Com.Facebook.Cache.Disk.DiskCacheConfig p0);

	}

}
