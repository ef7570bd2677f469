using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']"
	[Register ("com/facebook/datasource/DataSource", "", "Com.Facebook.Datasource.IDataSourceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IDataSource : IJavaObject, IDisposable {

		// The Java type parameter T is erased, so members carrying it are typed as
		// java.lang.Object. This getter is declared nullable, so callers must handle a null cause.
		global::Java.Lang.Throwable? FailureCause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='getFailureCause' and count(parameter)=0]"
			[Register ("getFailureCause", "()Ljava/lang/Throwable;", "GetGetFailureCauseHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		// The status getters below each use "()Z", a Java boolean. Like every member here, they
		// are found at runtime by the exact name and signature in Register. Editing either string
		// breaks the binding.
		bool HasFailed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='hasFailed' and count(parameter)=0]"
			[Register ("hasFailed", "()Z", "GetHasFailedHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		bool HasMultipleResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='hasMultipleResults' and count(parameter)=0]"
			[Register ("hasMultipleResults", "()Z", "GetHasMultipleResultsHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		bool HasResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='hasResult' and count(parameter)=0]"
			[Register ("hasResult", "()Z", "GetHasResultHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		bool IsFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='isFinished' and count(parameter)=0]"
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		// "()F" is a Java float, so progress arrives as a 32-bit C# float.
		float Progress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='getProgress' and count(parameter)=0]"
			[Register ("getProgress", "()F", "GetGetProgressHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		// Because T is erased, the result comes back as java.lang.Object. Callers must convert it
		// to the concrete Java type themselves. It is declared nullable, so a missing result shows
		// up as null rather than an exception.
		global::Java.Lang.Object? Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Z", "GetCloseHandler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")]
		bool Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='com.facebook.datasource.DataSubscriber'] and parameter[2][@type='java.util.concurrent.Executor']]"
		[Register ("subscribe", "(Lcom/facebook/datasource/DataSubscriber;Ljava/util/concurrent/Executor;)V", "GetSubscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_Handler:Com.Facebook.Datasource.IDataSourceInvoker, Fresco.Core")]
		void Subscribe (global::Com.Facebook.Datasource.IDataSubscriber p0, global::Java.Util.Concurrent.IExecutor p1);
	}
}
