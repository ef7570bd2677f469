/*
 * Exposes a Java executor interface to .NET: it adds a handler-thread check and a quit call to the
 * scheduled executor service it inherits. Each Register attribute ties a member to its Java name
 * and JNI signature, and names the invoker type that forwards calls to a Java object.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Executors
{


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.executors']/interface[@name='HandlerExecutorService']"
	[Register ("com/facebook/common/executors/HandlerExecutorService", "", "Com.Facebook.Common.Executors.IHandlerExecutorServiceInvoker")]
	public interface IHandlerExecutorService : IJavaObject, global::Java.Util.Concurrent.IScheduledExecutorService, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.executors']/interface[@name='HandlerExecutorService']/method[@name='isHandlerThread' and count(parameter)=0]"
		bool IsHandlerThread {
			// The getter maps to Java isHandlerThread, whose signature ()Z takes no arguments and
			// returns a boolean.
			[Register ("isHandlerThread", "()Z", "GetIsHandlerThreadHandler:Com.Facebook.Common.Executors.IHandlerExecutorServiceInvoker, Fresco.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.executors']/interface[@name='HandlerExecutorService']/method[@name='quit' and count(parameter)=0]"
		[Register ("quit", "()V", "GetQuitHandler:Com.Facebook.Common.Executors.IHandlerExecutorServiceInvoker, Fresco.Core")]
		void Quit ();

	}
}
