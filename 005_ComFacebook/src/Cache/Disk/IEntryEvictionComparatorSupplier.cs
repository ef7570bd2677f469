/*
 * Binds a Java supplier interface with one method, get. It takes no arguments and returns an entry
 * eviction comparator as IEntryEvictionComparator, mapped by the JNI signature in its attribute.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Cache.Disk;

[global::Android.Runtime.RegisterAttribute("com/facebook/cache/disk/EntryEvictionComparatorSupplier", "", "Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplierInvoker")]
public interface IEntryEvictionComparatorSupplier : IJavaObject
{

	[global::Android.Runtime.Register("get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;", "GetGetHandler:Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Com.Facebook.Cache.Disk.IEntryEvictionComparator Get();
}
