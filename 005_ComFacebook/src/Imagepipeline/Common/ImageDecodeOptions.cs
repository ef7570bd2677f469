/*
 * Exposes the fields of a Java image-decoding options object to managed code through JNI. Each
 * property reads or writes the live Java field on every access and keeps no managed copy. Field
 * IDs are looked up on first use and kept in per-field statics, all resolved against class_ref,
 * which keeps the Java class handle. Object-valued properties wrap the references they read and
 * release the temporary references they write, while the bool and int properties pass plain
 * values. Instances come from the constructor that takes a builder or from Defaults, and
 * NewBuilder returns a builder wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/ImageDecodeOptions", DoNotGenerateAcw=true)]
	public class ImageDecodeOptions : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='bitmapConfig']"
		[Register ("bitmapConfig")]
		public global::Android.Graphics.Bitmap.Config BitmapConfig {
			// GetObjectField returns a new local reference to the Java enum value.
			// TransferLocalRef hands it to the returned wrapper, so it is released along with the
			// wrapper.
			get {
				if (bitmapConfig_jfieldId == IntPtr.Zero)
					bitmapConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapConfig", "Landroid/graphics/Bitmap$Config;");
				return global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap.Config> (JNIEnv.GetObjectField (Handle, bitmapConfig_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a temporary local reference for the managed value, and
			// SetField stores it in the Java field. The field holds its own reference, so the
			// finally block deletes the temporary one even if SetField throws.
			set {
				if (bitmapConfig_jfieldId == IntPtr.Zero)
					bitmapConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapConfig", "Landroid/graphics/Bitmap$Config;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitmapConfig_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for bitmapConfig, resolved with the Bitmap$Config type signature. It is zero
		/// until the first get or set.
		/// </summary>
		static IntPtr bitmapConfig_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='bitmapTransformation']"
		[Register ("bitmapTransformation")]
		public global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation BitmapTransformation {
			// The Java field is typed by the transformation interface, so the getter returns a
			// wrapper typed by the managed interface, not by a concrete class.
			get {
				if (bitmapTransformation_jfieldId == IntPtr.Zero)
					bitmapTransformation_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapTransformation", "Lcom/facebook/imagepipeline/transformation/BitmapTransformation;");
				return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (JNIEnv.GetObjectField (Handle, bitmapTransformation_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same temporary-reference steps as BitmapConfig: a local handle is created,
			// stored in the field and then deleted.
			set {
				if (bitmapTransformation_jfieldId == IntPtr.Zero)
					bitmapTransformation_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapTransformation", "Lcom/facebook/imagepipeline/transformation/BitmapTransformation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitmapTransformation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr bitmapTransformation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='customImageDecoder']"
		[Register ("customImageDecoder")]
		public global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder CustomImageDecoder {
			// Returns whatever object Java holds in the field at this moment, wrapped as the
			// managed decoder interface.
			get {
				if (customImageDecoder_jfieldId == IntPtr.Zero)
					customImageDecoder_jfieldId = JNIEnv.GetFieldID (class_ref, "customImageDecoder", "Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
				return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.GetObjectField (Handle, customImageDecoder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (customImageDecoder_jfieldId == IntPtr.Zero)
					customImageDecoder_jfieldId = JNIEnv.GetFieldID (class_ref, "customImageDecoder", "Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
				// The local handle exists only for the SetField call, so deleting it afterwards
				// does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, customImageDecoder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr customImageDecoder_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='decodeAllFrames']"
		[Register ("decodeAllFrames")]
		public bool DecodeAllFrames {
			// Boolean fields use the Z signature and need no reference handling, because the value
			// crosses JNI as a primitive.
			get {
				if (decodeAllFrames_jfieldId == IntPtr.Zero)
					decodeAllFrames_jfieldId = JNIEnv.GetFieldID (class_ref, "decodeAllFrames", "Z");
				return JNIEnv.GetBooleanField (Handle, decodeAllFrames_jfieldId);
			}
			set {
				if (decodeAllFrames_jfieldId == IntPtr.Zero)
					decodeAllFrames_jfieldId = JNIEnv.GetFieldID (class_ref, "decodeAllFrames", "Z");
				JNIEnv.SetField (Handle, decodeAllFrames_jfieldId, value);
			}
		}
		static IntPtr decodeAllFrames_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='decodePreviewFrame']"
		[Register ("decodePreviewFrame")]
		public bool DecodePreviewFrame {
			get {
				if (decodePreviewFrame_jfieldId == IntPtr.Zero)
					decodePreviewFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "decodePreviewFrame", "Z");
				return JNIEnv.GetBooleanField (Handle, decodePreviewFrame_jfieldId);
			}
			set {
				if (decodePreviewFrame_jfieldId == IntPtr.Zero)
					decodePreviewFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "decodePreviewFrame", "Z");
				JNIEnv.SetField (Handle, decodePreviewFrame_jfieldId, value);
			}
		}
		static IntPtr decodePreviewFrame_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='forceStaticImage']"
		[Register ("forceStaticImage")]
		public bool ForceStaticImage {
			get {
				if (forceStaticImage_jfieldId == IntPtr.Zero)
					forceStaticImage_jfieldId = JNIEnv.GetFieldID (class_ref, "forceStaticImage", "Z");
				return JNIEnv.GetBooleanField (Handle, forceStaticImage_jfieldId);
			}
			set {
				if (forceStaticImage_jfieldId == IntPtr.Zero)
					forceStaticImage_jfieldId = JNIEnv.GetFieldID (class_ref, "forceStaticImage", "Z");
				JNIEnv.SetField (Handle, forceStaticImage_jfieldId, value);
			}
		}
		static IntPtr forceStaticImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='minDecodeIntervalMs']"
		[Register ("minDecodeIntervalMs")]
		public int MinDecodeIntervalMs {
			// minDecodeIntervalMs is a Java int (signature I). The managed side stores any int
			// unchanged, negative values included.
			get {
				if (minDecodeIntervalMs_jfieldId == IntPtr.Zero)
					minDecodeIntervalMs_jfieldId = JNIEnv.GetFieldID (class_ref, "minDecodeIntervalMs", "I");
				return JNIEnv.GetIntField (Handle, minDecodeIntervalMs_jfieldId);
			}
			set {
				if (minDecodeIntervalMs_jfieldId == IntPtr.Zero)
					minDecodeIntervalMs_jfieldId = JNIEnv.GetFieldID (class_ref, "minDecodeIntervalMs", "I");
				JNIEnv.SetField (Handle, minDecodeIntervalMs_jfieldId, value);
			}
		}
		static IntPtr minDecodeIntervalMs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='transformToSRGB']"
		[Register ("transformToSRGB")]
		public bool TransformToSRGB {
			get {
				if (transformToSRGB_jfieldId == IntPtr.Zero)
					transformToSRGB_jfieldId = JNIEnv.GetFieldID (class_ref, "transformToSRGB", "Z");
				return JNIEnv.GetBooleanField (Handle, transformToSRGB_jfieldId);
			}
			set {
				if (transformToSRGB_jfieldId == IntPtr.Zero)
					transformToSRGB_jfieldId = JNIEnv.GetFieldID (class_ref, "transformToSRGB", "Z");
				JNIEnv.SetField (Handle, transformToSRGB_jfieldId, value);
			}
		}
		static IntPtr transformToSRGB_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/field[@name='useLastFrameForPreview']"
		[Register ("useLastFrameForPreview")]
		public bool UseLastFrameForPreview {
			// Like the other bool properties, this one resolves its ID once and then crosses JNI
			// on every get and set.
			get {
				if (useLastFrameForPreview_jfieldId == IntPtr.Zero)
					useLastFrameForPreview_jfieldId = JNIEnv.GetFieldID (class_ref, "useLastFrameForPreview", "Z");
				return JNIEnv.GetBooleanField (Handle, useLastFrameForPreview_jfieldId);
			}
			set {
				if (useLastFrameForPreview_jfieldId == IntPtr.Zero)
					useLastFrameForPreview_jfieldId = JNIEnv.GetFieldID (class_ref, "useLastFrameForPreview", "Z");
				JNIEnv.SetField (Handle, useLastFrameForPreview_jfieldId, value);
			}
		}
		static IntPtr useLastFrameForPreview_jfieldId;
		/// <summary>
		/// Java class handle shared by every field lookup and method call in this class. FindClass
		/// fills it on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/ImageDecodeOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class that backs this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecodeOptions); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. Defaults and NewBuilder-style factories
		/// reach it through GetObject with TransferLocalRef.
		/// </summary>
		protected ImageDecodeOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_common_ImageDecodeOptionsBuilder_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/constructor[@name='ImageDecodeOptions' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.ImageDecodeOptionsBuilder']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;)V", "")]
		public unsafe ImageDecodeOptions (global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				// A managed subclass gets an instance of the Java class registered for its own
				// type, not the base Java class.
				if (GetType () != typeof (ImageDecodeOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_common_ImageDecodeOptionsBuilder_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_common_ImageDecodeOptionsBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;)V");
				// StartCreateInstance allocates the object and binds it to this wrapper before
				// FinishCreateInstance runs the Java constructor with b.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_common_ImageDecodeOptionsBuilder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_common_ImageDecodeOptionsBuilder_, __args);
			} finally {
				// Keeps b reachable across the Java constructor call, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (b);
			}
		}

		static IntPtr id_defaults;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/method[@name='defaults' and count(parameter)=0]"
		[Register ("defaults", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions Defaults ()
		{
			// The static method ID for defaults is resolved once. Each call asks Java for the
			// object and wraps the returned reference.
			if (id_defaults == IntPtr.Zero)
				id_defaults = JNIEnv.GetStaticMethodID (class_ref, "defaults", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;");
			try {
				var __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaults), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_newBuilder;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder NewBuilder ()
		{
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			try {
				// The returned builder wrapper owns the local reference it was given. The
				// constructor above takes such a builder to make an options object.
				var __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}

#pragma warning restore 1591
