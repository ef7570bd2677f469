using System;
using Android.Runtime;

namespace Com.Facebook.Common.Logging
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']"
	[Register ("com/facebook/common/logging/LoggingDelegate", "", "Com.Facebook.Common.Logging.ILoggingDelegateInvoker")]
	public interface ILoggingDelegate : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='getMinimumLoggingLevel' and count(parameter)=0]"
		int MinimumLoggingLevel {
			// The getter and setter are registered as two separate Java methods,
			// getMinimumLoggingLevel and setMinimumLoggingLevel. A C# implementation must supply
			// both, because Java can call either one on its own.
			[Register ("getMinimumLoggingLevel", "()I", "GetGetMinimumLoggingLevelHandler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")] get;
			// Each connector string names the handler method, the invoker type and the assembly
			// Fresco.Core. The runtime resolves it by name when Java calls into a managed
			// implementation, so renaming the handler, the invoker or the assembly breaks that
			// lookup without a compile error. The same holds for every Register attribute in this
			// interface.
			[Register ("setMinimumLoggingLevel", "(I)V", "GetSetMinimumLoggingLevel_IHandler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void D (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='d' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void D (string p0, string p1, global::Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void E (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void E (string p0, string p1, global::Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void I (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void I (string p0, string p1, global::Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='isLoggable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isLoggable", "(I)Z", "GetIsLoggable_IHandler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		bool IsLoggable (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void Log (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void V (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='v' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void V (string p0, string p1, global::Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void W (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void W (string p0, string p1, global::Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='wtf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void Wtf (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.logging']/interface[@name='LoggingDelegate']/method[@name='wtf' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Common.Logging.ILoggingDelegateInvoker, Fresco.Core")]
		void Wtf (string p0, string p1, global::Java.Lang.Throwable p2);

	}
}
