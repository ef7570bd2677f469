using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']"
	[Register ("com/facebook/datasource/DataSubscriber", "", "Com.Facebook.Datasource.IDataSubscriberInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IDataSubscriber : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onCancellation' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onCancellation", "(Lcom/facebook/datasource/DataSource;)V", "GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler:Com.Facebook.Datasource.IDataSubscriberInvoker, Fresco.Core")]
		void OnCancellation (global::Com.Facebook.Datasource.IDataSource p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onFailure", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailure_Lcom_facebook_datasource_DataSource_Handler:Com.Facebook.Datasource.IDataSubscriberInvoker, Fresco.Core")]
		void OnFailure (global::Com.Facebook.Datasource.IDataSource p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onNewResult' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onNewResult", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler:Com.Facebook.Datasource.IDataSubscriberInvoker, Fresco.Core")]
		void OnNewResult (global::Com.Facebook.Datasource.IDataSource p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V", "GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler:Com.Facebook.Datasource.IDataSubscriberInvoker, Fresco.Core")]
		void OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource p0);
	}
}
