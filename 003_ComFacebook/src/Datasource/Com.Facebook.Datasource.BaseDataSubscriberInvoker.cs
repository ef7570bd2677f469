/*
 * Gives a concrete wrapper for Java objects of the abstract subscriber class that have no C#
 * subclass. It implements both abstract hooks by calling the Java implementations through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']"
	[global::Android.Runtime.Register ("com/facebook/datasource/BaseBooleanSubscriber", DoNotGenerateAcw=true)]
	internal class BaseBooleanSubscriberInvoker : BaseBooleanSubscriber {
		/// <summary>
		/// Caches the method ID, resolved on first use against the base class's class_ref.
		/// </summary>
		static IntPtr id_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onFailureImpl' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource? p0)
		{
			if (id_onFailureImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This call is always virtual because this wrapper has no C# override to skip.
				// Java dispatch runs the object's real implementation.
				JNIEnv.CallVoidMethod (Handle, id_onFailureImpl_Lcom_facebook_datasource_DataSource_, __args);
			} finally {
				// KeepAlive keeps p0's wrapper reachable until the Java call returns, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_onNewResultImpl_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onNewResultImpl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onNewResultImpl", "(Z)V", "GetOnNewResultImpl_ZHandler")]
		protected override unsafe void OnNewResultImpl (bool p0)
		{
			if (id_onNewResultImpl_Z == IntPtr.Zero)
				id_onNewResultImpl_Z = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is passed as a JNI primitive, so there is no wrapper to keep alive.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object's handle.
		/// </summary>
		public BaseBooleanSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reporting its own type makes the inherited virtuals see GetType() equal to
		/// ThresholdType. Calls such as OnNewResult on this wrapper therefore use normal virtual
		/// Java dispatch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BaseBooleanSubscriberInvoker); }
		}
	}
}
