using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmable']"
	[Register ("com/facebook/common/disk/DiskTrimmable", "", "Com.Facebook.Common.Disk.IDiskTrimmableInvoker")]
	public interface IDiskTrimmable : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmable']/method[@name='trimToMinimum' and count(parameter)=0]"
		[Register ("trimToMinimum", "()V", "GetTrimToMinimumHandler:Com.Facebook.Common.Disk.IDiskTrimmableInvoker, Fresco.Core")]
		void TrimToMinimum ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmable']/method[@name='trimToNothing' and count(parameter)=0]"
		[Register ("trimToNothing", "()V", "GetTrimToNothingHandler:Com.Facebook.Common.Disk.IDiskTrimmableInvoker, Fresco.Core")]
		void TrimToNothing ();

	}
}
