/*
 * Gives the abstract decoder a concrete managed type, so a Java handle can be wrapped when no
 * managed subclass applies. ThresholdType reports the invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Nativecode {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/DalvikPurgeableDecoder", DoNotGenerateAcw=true)]
	internal class DalvikPurgeableDecoderInvoker : global::Com.Facebook.Imagepipeline.Nativecode.DalvikPurgeableDecoder {
		public DalvikPurgeableDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalvikPurgeableDecoderInvoker); }
		}
	}
}
