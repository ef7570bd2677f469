using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmable']"
	[Register ("com/facebook/common/memory/MemoryTrimmable", "", "Com.Facebook.Common.Memory.IMemoryTrimmableInvoker")]
	public interface IMemoryTrimmable : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmable']/method[@name='trim' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimType']]"
		[Register ("trim", "(Lcom/facebook/common/memory/MemoryTrimType;)V", "GetTrim_Lcom_facebook_common_memory_MemoryTrimType_Handler:Com.Facebook.Common.Memory.IMemoryTrimmableInvoker, Fresco.Core")]
		void Trim (global::Com.Facebook.Common.Memory.MemoryTrimType p0);

	}
}
