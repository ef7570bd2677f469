using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmableRegistry']"
	[Register ("com/facebook/common/disk/DiskTrimmableRegistry", "", "Com.Facebook.Common.Disk.IDiskTrimmableRegistryInvoker")]
	public interface IDiskTrimmableRegistry : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmableRegistry']/method[@name='registerDiskTrimmable' and count(parameter)=1 and parameter[1][@type='com.facebook.common.disk.DiskTrimmable']]"
		[Register ("registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V", "GetRegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler:Com.Facebook.Common.Disk.IDiskTrimmableRegistryInvoker, Fresco.Core")]
		void RegisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmableRegistry']/method[@name='unregisterDiskTrimmable' and count(parameter)=1 and parameter[1][@type='com.facebook.common.disk.DiskTrimmable']]"
		[Register ("unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V", "GetUnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler:Com.Facebook.Common.Disk.IDiskTrimmableRegistryInvoker, Fresco.Core")]
		void UnregisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0);

	}
}
