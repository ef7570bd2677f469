using System;
using Android.Runtime;

namespace Com.Facebook.Common.File
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.file']/interface[@name='FileTreeVisitor']"
	[Register ("com/facebook/common/file/FileTreeVisitor", "", "Com.Facebook.Common.File.IFileTreeVisitorInvoker")]
	public interface IFileTreeVisitor : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.file']/interface[@name='FileTreeVisitor']/method[@name='postVisitDirectory' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("postVisitDirectory", "(Ljava/io/File;)V", "GetPostVisitDirectory_Ljava_io_File_Handler:Com.Facebook.Common.File.IFileTreeVisitorInvoker, Fresco.Core")]
		void PostVisitDirectory (global::Java.IO.File p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.file']/interface[@name='FileTreeVisitor']/method[@name='preVisitDirectory' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("preVisitDirectory", "(Ljava/io/File;)V", "GetPreVisitDirectory_Ljava_io_File_Handler:Com.Facebook.Common.File.IFileTreeVisitorInvoker, Fresco.Core")]
		void PreVisitDirectory (global::Java.IO.File p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.file']/interface[@name='FileTreeVisitor']/method[@name='visitFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("visitFile", "(Ljava/io/File;)V", "GetVisitFile_Ljava_io_File_Handler:Com.Facebook.Common.File.IFileTreeVisitorInvoker, Fresco.Core")]
		void VisitFile (global::Java.IO.File p0);

	}
}
