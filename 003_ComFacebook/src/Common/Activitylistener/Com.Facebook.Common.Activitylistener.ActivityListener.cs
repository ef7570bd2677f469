using System;
using Android.Runtime;

namespace Com.Facebook.Common.Activitylistener
{


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']"
	[Register ("com/facebook/common/activitylistener/ActivityListener", "", "Com.Facebook.Common.Activitylistener.IActivityListenerInvoker")]
	public interface IActivityListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='getPriority' and count(parameter)=0]"
		int Priority {
			// Only a getter is registered, so Java reads the priority but never sets it. A C#
			// implementation returns the value through this getter, and Java reaches it through
			// the handler named in the connector string. The lifecycle callbacks below each take
			// the Activity as their only argument.
			[Register ("getPriority", "()I", "GetGetPriorityHandler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onActivityCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityCreate", "(Landroid/app/Activity;)V", "GetOnActivityCreate_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnActivityCreate (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "GetOnDestroy_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnDestroy (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPause", "(Landroid/app/Activity;)V", "GetOnPause_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnPause (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResume", "(Landroid/app/Activity;)V", "GetOnResume_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnResume (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnStart (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "GetOnStop_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, Fresco.Core")]
		void OnStop (global::Android.App.Activity p0);

	}
}
