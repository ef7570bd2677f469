/*
 * Binds the Java DiskStorage$Inserter interface with three operations: writing data through a
 * writer callback, committing to obtain a binary resource, and cleaning up with a boolean result.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Disk;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/disk/DiskStorage$Inserter", "", "Com.Facebook.Cache.Disk.IDiskStorageInserterInvoker")]
public interface IDiskStorageInserter : IJavaObject
{

	/// <summary>
	/// The JNI signature ()Z means no arguments and a boolean result.
	/// </summary>
	[global::Android.Runtime.Register("cleanUp", "()Z", "GetCleanUpHandler:Com.Facebook.Cache.Disk.IDiskStorageInserterInvoker, Fresco.ImagePipeline.Base")]
	bool CleanUp();

	[global::Android.Runtime.Register("commit", "(Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;", "GetCommit_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInserterInvoker, Fresco.ImagePipeline.Base")]
	global::Com.Facebook.Binaryresource.IBinaryResource Commit(global::Java.Lang.Object p0);

	/// <summary>
	/// The writer callback receives the output stream to fill, and the second argument is passed as
	/// an untyped Java object.
	/// </summary>
	[global::Android.Runtime.Register("writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V", "GetWriteData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInserterInvoker, Fresco.ImagePipeline.Base")]
	void WriteData(global::Com.Facebook.Cache.Common.IWriterCallback p0, global::Java.Lang.Object p1);
}
