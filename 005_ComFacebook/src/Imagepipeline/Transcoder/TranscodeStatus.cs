/*
 * Exposes the Java TranscodeStatus interface's int fields as C# constants, with their Java names
 * in Register attributes. Because they are const, their values are copied into calling code at
 * compile time.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='TranscodeStatus']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/TranscodeStatus", DoNotGenerateAcw=true)]
	public abstract class TranscodeStatus : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='TranscodeStatus']/field[@name='TRANSCODING_ERROR']"
		[Register ("TRANSCODING_ERROR")]
		public const int TranscodingError = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='TranscodeStatus']/field[@name='TRANSCODING_NO_RESIZING']"
		[Register ("TRANSCODING_NO_RESIZING")]
		public const int TranscodingNoResizing = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='TranscodeStatus']/field[@name='TRANSCODING_SUCCESS']"
		[Register ("TRANSCODING_SUCCESS")]
		public const int TranscodingSuccess = (int) 0;

		/// <summary>
		/// Internal, so only this assembly can derive from the abstract type, as
		/// TranscodeStatusConsts does.
		/// </summary>
		internal TranscodeStatus ()
		{
		}
	}
}
