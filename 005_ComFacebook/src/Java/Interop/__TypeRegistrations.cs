/*
 * Registers two Java package prefixes with the Android type manager, each with a lookup function
 * that maps a Java class name to a managed Type through a lazily built table of "java:managed"
 * strings.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_facebook_cache_common_mappings;
		static string[] package_com_facebook_cache_disk_mappings;
		
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index: the first package name uses the first lookup
			// function, and the second uses the second.
			TypeManager.RegisterPackages (
					new string[]{
						"com/facebook/cache/common",
						"com/facebook/cache/disk",
					},
					new Converter<string, Type>[]{
						lookup_com_facebook_cache_common_package,
						lookup_com_facebook_cache_disk_package,
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Returns null when javaType is not in the table, and then no Type is resolved.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_facebook_cache_common_package (string klass)
		{
			// The table is built on the first lookup only. Each entry maps a nested Java class
			// (with a $ separator) to a managed name that joins the outer and inner names, for
			// example CacheErrorLogger$CacheErrorCategory to CacheErrorLoggerCacheErrorCategory.
			if (package_com_facebook_cache_common_mappings == null) {
				package_com_facebook_cache_common_mappings = new string[]{
					"com/facebook/cache/common/CacheErrorLogger$CacheErrorCategory:Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory",
					"com/facebook/cache/common/CacheEventListener$EvictionReason:Com.Facebook.Cache.Common.CacheEventListenerEvictionReason",
				};
			}

			return Lookup (package_com_facebook_cache_common_mappings, klass);
		}

		static Type lookup_com_facebook_cache_disk_package (string klass)
		{
			if (package_com_facebook_cache_disk_mappings == null) {
				package_com_facebook_cache_disk_mappings = new string[]{
					"com/facebook/cache/disk/DiskStorage$DiskDumpInfo:Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo",
					"com/facebook/cache/disk/DiskStorage$DiskDumpInfoEntry:Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfoEntry",
				};
			}

			return Lookup (package_com_facebook_cache_disk_mappings, klass);
		}
	}
}
