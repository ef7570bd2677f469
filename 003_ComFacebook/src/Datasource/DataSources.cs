/*
 * Exposes the static helper methods of a Java data-source utility class to C#. Each wrapper looks
 * up its static method ID on first use, passes its argument in a stack JValue, and wraps the
 * returned local reference in a managed object that takes ownership of it. GC.KeepAlive after each
 * call keeps the argument's wrapper alive until Java returns. There is no public constructor, so
 * C# code uses only the static methods.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {
	[global::Android.Runtime.Register ("com/facebook/datasource/DataSources", DoNotGenerateAcw=true)]
	public partial class DataSources : global::Java.Lang.Object {

		/// <summary>
		/// Backing store for class_ref, filled by FindClass on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/DataSources", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataSources); }
		}

		/// <summary>
		/// Only wraps an existing Java handle; it is not used to create new instances.
		/// </summary>
		protected DataSources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getFailedDataSourceSupplier_Ljava_lang_Throwable_;
		[Register ("getFailedDataSourceSupplier", "(Ljava/lang/Throwable;)Lcom/facebook/common/internal/Supplier;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public static unsafe global::Com.Facebook.Common.Internal.ISupplier? GetFailedDataSourceSupplier (global::Java.Lang.Throwable? failure)
		{
			// Static method IDs are looked up with GetStaticMethodID and kept for every later
			// call.
			if (id_getFailedDataSourceSupplier_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getFailedDataSourceSupplier_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "getFailedDataSourceSupplier", "(Ljava/lang/Throwable;)Lcom/facebook/common/internal/Supplier;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (failure);
			// If Java returns null, GetObject gives null, which the nullable return type allows.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFailedDataSourceSupplier_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (failure);
			return __rm;
		}

		static IntPtr id_immediateDataSource_Ljava_lang_Object_;
		[Register ("immediateDataSource", "(Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public static unsafe global::Com.Facebook.Datasource.IDataSource? ImmediateDataSource (global::Java.Lang.Object? result)
		{
			if (id_immediateDataSource_Ljava_lang_Object_ == IntPtr.Zero)
				id_immediateDataSource_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "immediateDataSource", "(Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Here the argument is first turned into a local JNI reference that this method owns,
			// unlike the other wrappers in this file.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_result);
				// The Java generic result comes back as an untyped IDataSource wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_immediateDataSource_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (result);
				return __rm;
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		static IntPtr id_immediateFailedDataSource_Ljava_lang_Throwable_;
		[Register ("immediateFailedDataSource", "(Ljava/lang/Throwable;)Lcom/facebook/datasource/DataSource;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public static unsafe global::Com.Facebook.Datasource.IDataSource? ImmediateFailedDataSource (global::Java.Lang.Throwable? failure)
		{
			// Same lookup, argument and return pattern as GetFailedDataSourceSupplier, but this
			// one returns a data source.
			if (id_immediateFailedDataSource_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_immediateFailedDataSource_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "immediateFailedDataSource", "(Ljava/lang/Throwable;)Lcom/facebook/datasource/DataSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (failure);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_immediateFailedDataSource_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (failure);
			return __rm;
		}

		static IntPtr id_waitForFinalResult_Lcom_facebook_datasource_DataSource_;
		[Register ("waitForFinalResult", "(Lcom/facebook/datasource/DataSource;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public static unsafe global::Java.Lang.Object? WaitForFinalResult (global::Com.Facebook.Datasource.IDataSource? dataSource)
		{
			if (id_waitForFinalResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_waitForFinalResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetStaticMethodID (class_ref, "waitForFinalResult", "(Lcom/facebook/datasource/DataSource;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			// The result is a plain Java.Lang.Object, so callers must cast or convert it to the
			// type they expect.
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_waitForFinalResult_Lcom_facebook_datasource_DataSource_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (dataSource);
			return __rm;
		}
	}
}
