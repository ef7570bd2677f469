/*
 * Maps the same Java interface as TranscodeStatus and inherits its constants. The error flag on
 * the Obsolete attribute makes any use of this type a compile error.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='TranscodeStatus']"
	[Register ("com/facebook/imagepipeline/transcoder/TranscodeStatus", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'TranscodeStatus' type. This type will be removed in a future release.", true)]
	public abstract class TranscodeStatusConsts : TranscodeStatus {
		/// <summary>
		/// Private, so no instance or subclass can be made.
		/// </summary>
		private TranscodeStatusConsts ()
		{
		}
	}
}
