using System;
using Android.Runtime;

namespace Com.Facebook.Common.Lifecycle
{


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.lifecycle']/interface[@name='AttachDetachListener']"
	[Register ("com/facebook/common/lifecycle/AttachDetachListener", "", "Com.Facebook.Common.Lifecycle.IAttachDetachListenerInvoker")]
	public interface IAttachDetachListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.lifecycle']/interface[@name='AttachDetachListener']/method[@name='onAttachToView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onAttachToView", "(Landroid/view/View;)V", "GetOnAttachToView_Landroid_view_View_Handler:Com.Facebook.Common.Lifecycle.IAttachDetachListenerInvoker, Fresco.Core")]
		void OnAttachToView (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.lifecycle']/interface[@name='AttachDetachListener']/method[@name='onDetachFromView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onDetachFromView", "(Landroid/view/View;)V", "GetOnDetachFromView_Landroid_view_View_Handler:Com.Facebook.Common.Lifecycle.IAttachDetachListenerInvoker, Fresco.Core")]
		void OnDetachFromView (global::Android.Views.View p0);

	}
}
