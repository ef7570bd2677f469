/*
 * Binds the Java disk storage interface. Five read-only properties map to Java getters, and the
 * remaining methods map to Java operations keyed by a string id, most of which also take a Java
 * object argument. Insert returns an inserter whose Commit yields a binary resource, and Entries
 * yields storage entries of the type the first Remove overload accepts. Both Remove overloads
 * share the Java name remove and differ only in their JNI signatures.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Disk;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/disk/DiskStorage", "", "Com.Facebook.Cache.Disk.IDiskStorageInvoker")]
public interface IDiskStorage : IJavaObject
{

	global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo DumpInfo
	{
		[global::Android.Runtime.Register("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;", "GetGetDumpInfoHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")] get;
	}

	/// <summary>
	/// The Java return type is java.util.Collection, surfaced here as a generic ICollection of
	/// storage entries.
	/// </summary>
	global::System.Collections.Generic.ICollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries
	{
		[global::Android.Runtime.Register("getEntries", "()Ljava/util/Collection;", "GetGetEntriesHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")] get;
	}

	bool IsEnabled
	{
		[global::Android.Runtime.Register("isEnabled", "()Z", "GetIsEnabledHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")] get;
	}

	bool IsExternal
	{
		[global::Android.Runtime.Register("isExternal", "()Z", "GetIsExternalHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")] get;
	}

	string StorageName
	{
		[global::Android.Runtime.Register("getStorageName", "()Ljava/lang/String;", "GetGetStorageNameHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")] get;
	}

	[global::Android.Runtime.Register("clearAll", "()V", "GetClearAllHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	void ClearAll();

	/// <summary>
	/// Contains, GetResource, Insert and Touch share the JNI parameter list (String, Object), and
	/// the second argument crosses as a plain Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetContains_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	bool Contains(string p0, global::Java.Lang.Object p1);

	[global::Android.Runtime.Register("getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;", "GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	global::Com.Facebook.Binaryresource.IBinaryResource GetResource(string p0, global::Java.Lang.Object p1);

	/// <summary>
	/// The returned inserter is the nested Java type DiskStorage$Inserter, exposed here as
	/// IDiskStorageInserter.
	/// </summary>
	[global::Android.Runtime.Register("insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;", "GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	global::Com.Facebook.Cache.Disk.IDiskStorageInserter Insert(string p0, global::Java.Lang.Object p1);

	[global::Android.Runtime.Register("purgeUnexpectedResources", "()V", "GetPurgeUnexpectedResourcesHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	void PurgeUnexpectedResources();

	/// <summary>
	/// This overload takes an entry object, and its JNI return type J is a 64-bit long.
	/// </summary>
	[global::Android.Runtime.Register("remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J", "GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	long Remove(global::Com.Facebook.Cache.Disk.IDiskStorageEntry p0);

	/// <summary>
	/// This overload takes a string id and also returns a Java long. Its connector names a distinct
	/// handler, so the two overloads do not collide.
	/// </summary>
	[global::Android.Runtime.Register("remove", "(Ljava/lang/String;)J", "GetRemove_Ljava_lang_String_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	long Remove(string p0);

	[global::Android.Runtime.Register("touch", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Fresco.ImagePipeline.Base")]
	bool Touch(string p0, global::Java.Lang.Object p1);
}
