/*
 * Binds a Java image class that holds a bitmap, so managed code can read the bitmap and also
 * subclass the class. The constructor creates the Java peer. The handler and n_GetUnderlyingBitmap
 * pair lets Java's getUnderlyingBitmap calls reach a managed override of UnderlyingBitmap. The
 * class handle, the threshold members and the constructor follow the same JNI pattern as
 * CloseableImage, which this class extends.
 */
using System;

using Android.Runtime;

using Com.Facebook.Common.Internal;
using Java.Interop;


namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableBitmap']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableBitmap", DoNotGenerateAcw=true)]
	public abstract class CloseableBitmap : global::Com.Facebook.Imagepipeline.Image.CloseableImage {
		/// <summary>
		/// The FindClass overload below takes this field by ref and stores the class handle in it,
		/// so the lookup is done once and then reused.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableBitmap", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returning this class marks where the binding sits in the hierarchy, for the same virtual
		/// or non-virtual call choice CloseableImage makes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableBitmap); }
		}

		protected CloseableBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableBitmap']/constructor[@name='CloseableBitmap' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CloseableBitmap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own peer class so that Java
				// calls on it dispatch back to managed overrides. Only the exact CloseableBitmap
				// type uses the cached <init> method ID.
				if (GetType () != typeof (CloseableBitmap)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate? cb_getUnderlyingBitmap;
#pragma warning disable 0169
		static Delegate GetGetUnderlyingBitmapHandler ()
		{
			if (cb_getUnderlyingBitmap == null)
				cb_getUnderlyingBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnderlyingBitmap);
			return cb_getUnderlyingBitmap;
		}

		/// <summary>
		/// Runs when Java calls getUnderlyingBitmap on a managed subclass's peer. It finds the
		/// managed object without taking the incoming reference, then returns the bitmap as a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetUnderlyingBitmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableBitmap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UnderlyingBitmap);
		}
#pragma warning restore 0169

		public abstract global::Android.Graphics.Bitmap? UnderlyingBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableBitmap']/method[@name='getUnderlyingBitmap' and count(parameter)=0]"
			[Register ("getUnderlyingBitmap", "()Landroid/graphics/Bitmap;", "GetGetUnderlyingBitmapHandler")] get;
		}

	}
}
