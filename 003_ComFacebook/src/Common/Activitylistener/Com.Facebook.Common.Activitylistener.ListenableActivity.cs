using System;
using Android.Runtime;

namespace Com.Facebook.Common.Activitylistener
{


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']"
	[Register ("com/facebook/common/activitylistener/ListenableActivity", "", "Com.Facebook.Common.Activitylistener.IListenableActivityInvoker")]
	public interface IListenableActivity : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']/method[@name='addActivityListener' and count(parameter)=1 and parameter[1][@type='com.facebook.common.activitylistener.ActivityListener']]"
		[Register ("addActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V", "GetAddActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler:Com.Facebook.Common.Activitylistener.IListenableActivityInvoker, Fresco.Core")]
		void AddActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']/method[@name='removeActivityListener' and count(parameter)=1 and parameter[1][@type='com.facebook.common.activitylistener.ActivityListener']]"
		[Register ("removeActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V", "GetRemoveActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler:Com.Facebook.Common.Activitylistener.IListenableActivityInvoker, Fresco.Core")]
		void RemoveActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0);

	}
}
