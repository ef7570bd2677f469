/*
 * Presents the Java enum StatFsHelper$StorageType to managed code as a sealed wrapper over
 * Java.Lang.Enum. The External and Internal properties read the Java static fields on every
 * access, returning a wrapper for whatever object Java holds. ValueOf and Values call the enum's
 * static methods. All of them resolve their JNI IDs through class_ref on first use and keep them
 * in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Statfs {
	public partial class StatFsHelper {

		[global::Android.Runtime.Register ("com/facebook/common/statfs/StatFsHelper$StorageType", DoNotGenerateAcw=true)]
		public sealed partial class StorageType : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the EXTERNAL constant, resolved once.
			/// </summary>
			static IntPtr EXTERNAL_jfieldId;
			[global::Android.Runtime.Register ("EXTERNAL")]
			public static global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType External {
				get {
					if (EXTERNAL_jfieldId == IntPtr.Zero)
						EXTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL", "Lcom/facebook/common/statfs/StatFsHelper$StorageType;");
					// GetStaticObjectField returns a new local reference, and TransferLocalRef
					// hands it to the wrapper so that no reference is leaked.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (JNIEnv.GetStaticObjectField  (class_ref, EXTERNAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTERNAL_jfieldId;
			[global::Android.Runtime.Register ("INTERNAL")]
			public static global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType Internal {
				get {
					if (INTERNAL_jfieldId == IntPtr.Zero)
						INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/facebook/common/statfs/StatFsHelper$StorageType;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (JNIEnv.GetStaticObjectField  (class_ref, INTERNAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI class handle that FindClass fills in through ref on first use. It
			/// hides the base class's field so this type resolves its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/common/statfs/StatFsHelper$StorageType", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StorageType); }
			}

			/// <summary>
			/// Wraps an existing Java enum handle; the transfer argument decides whether the
			/// wrapper takes over the reference.
			/// </summary>
			internal StorageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/common/statfs/StatFsHelper$StorageType;", "")]
			public static unsafe global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/common/statfs/StatFsHelper$StorageType;");
				// A Java string copy of name is made for the call. The finally block deletes this
				// local reference even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			[global::Android.Runtime.Register ("values", "()[Lcom/facebook/common/statfs/StatFsHelper$StorageType;", "")]
			public static unsafe global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/common/statfs/StatFsHelper$StorageType;");
				// The Java array comes back as a local reference. GetArray takes ownership and
				// converts each element into a StorageType wrapper in a new managed array.
				return (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType));
			}

		}
	}
}
