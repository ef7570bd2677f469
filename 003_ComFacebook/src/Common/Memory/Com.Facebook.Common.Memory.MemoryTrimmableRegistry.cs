using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmableRegistry']"
	[Register ("com/facebook/common/memory/MemoryTrimmableRegistry", "", "Com.Facebook.Common.Memory.IMemoryTrimmableRegistryInvoker")]
	public interface IMemoryTrimmableRegistry : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmableRegistry']/method[@name='registerMemoryTrimmable' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimmable']]"
		[Register ("registerMemoryTrimmable", "(Lcom/facebook/common/memory/MemoryTrimmable;)V", "GetRegisterMemoryTrimmable_Lcom_facebook_common_memory_MemoryTrimmable_Handler:Com.Facebook.Common.Memory.IMemoryTrimmableRegistryInvoker, Fresco.Core")]
		void RegisterMemoryTrimmable (global::Com.Facebook.Common.Memory.IMemoryTrimmable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmableRegistry']/method[@name='unregisterMemoryTrimmable' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimmable']]"
		[Register ("unregisterMemoryTrimmable", "(Lcom/facebook/common/memory/MemoryTrimmable;)V", "GetUnregisterMemoryTrimmable_Lcom_facebook_common_memory_MemoryTrimmable_Handler:Com.Facebook.Common.Memory.IMemoryTrimmableRegistryInvoker, Fresco.Core")]
		void UnregisterMemoryTrimmable (global::Com.Facebook.Common.Memory.IMemoryTrimmable p0);

	}
}
