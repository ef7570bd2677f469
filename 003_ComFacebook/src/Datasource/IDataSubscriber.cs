/*
 * Wraps a Java object that implements DataSubscriber so that managed code can call it, and routes
 * Java calls into managed implementations of the same interface. The constructor first checks the
 * handle against the interface class. It then keeps a global reference to the object's concrete
 * class. Each outgoing method looks up its method ID on that class the first time it is called,
 * caches the ID, and calls through JNI with a single DataSource argument. For incoming calls, each
 * static handler getter builds and caches a delegate to an n_ method, which resolves the managed
 * receiver and argument from their handles and calls the interface method. Dispose releases the
 * global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']"
	[Register ("com/facebook/datasource/DataSubscriber", DoNotGenerateAcw=true)]
	internal class IDataSubscriberInvoker : global::Java.Lang.Object, IDataSubscriber {

		/// <summary>
		/// Resolved once when the type is initialized, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/datasource/DataSubscriber");

		/// <summary>
		/// Holds the wrapped object's own class rather than the interface class, so method IDs
		/// resolve against the concrete implementation; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Lets the Java.Lang.Object base see the wrapped object's class and this invoker's managed
		/// type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataSubscriberInvoker); }
		}

		/// <summary>
		/// The transfer value tells the runtime who owns the handle's reference when it finds or
		/// creates the managed peer.
		/// </summary>
		public static IDataSubscriber GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataSubscriber> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement DataSubscriber therefore fails with an InvalidCastException naming its actual
		/// class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.datasource.DataSubscriber"));
			return handle;
		}

		/// <summary>
		/// The zero check skips the release when no reference is held. Resetting the field to zero
		/// afterwards stops a repeated Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is freed so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field holds the delegate for the life of the type, so the garbage collector
		/// cannot reclaim it while native code still points at it.
		/// </summary>
		static Delegate cb_onCancellation_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that.
		/// _JniMarshal_PPL_V takes the JNI environment, the receiver and one object reference, and
		/// returns nothing.
		/// </summary>
		static Delegate GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onCancellation_Lcom_facebook_datasource_DataSource_ == null)
				cb_onCancellation_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCancellation_Lcom_facebook_datasource_DataSource_));
			return cb_onCancellation_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Both handles come in as call arguments owned by the Java caller, so DoNotTransfer leaves
		/// their release to JNI.
		/// </summary>
		static void n_OnCancellation_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it belongs to this object's class_ref; zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_onCancellation_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onCancellation' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		public unsafe void OnCancellation (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onCancellation_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onCancellation_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V");
			// A one-slot argument array on the stack; JValue(p0) carries the DataSource's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JNI dispatches virtually, so the Java object's own onCancellation override runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancellation_Lcom_facebook_datasource_DataSource_, __args);
		}

		/// <summary>
		/// Same caching as the cancellation handler, but for the failure callback.
		/// </summary>
		static Delegate cb_onFailure_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailure_Lcom_facebook_datasource_DataSource_ == null)
				cb_onFailure_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFailure_Lcom_facebook_datasource_DataSource_));
			return cb_onFailure_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnFailure_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver and DataSource the same way as n_OnCancellation, then forwards
			// to OnFailure.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		public unsafe void OnFailure (global::Com.Facebook.Datasource.IDataSource p0)
		{
			// The lookup is done lazily against the concrete class held in class_ref, with the JNI
			// signature taking one DataSource and returning void.
			if (id_onFailure_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailure_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_facebook_datasource_DataSource_, __args);
		}

		static Delegate cb_onNewResult_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler ()
		{
			// Created at most once per field value and reused on every later request.
			if (cb_onNewResult_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResult_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnNewResult_Lcom_facebook_datasource_DataSource_));
			return cb_onNewResult_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnNewResult_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewResult_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onNewResult' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		public unsafe void OnNewResult (global::Com.Facebook.Datasource.IDataSource p0)
		{
			// Each of the four outgoing methods keeps its own ID field, so looking up one method
			// does not fill in the others.
			if (id_onNewResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewResult_Lcom_facebook_datasource_DataSource_, __args);
		}

		static Delegate cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler ()
		{
			// Wraps n_OnProgressUpdate for the same one-reference, void-returning signature as the
			// other three callbacks.
			if (cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == null)
				cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_));
			return cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver comes back as the managed IDataSubscriber, so a managed implementation
			// receives the progress call directly.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		public unsafe void OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A progress update passes the same DataSource object that the other callbacks pass,
			// not a separate progress value.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onProgressUpdate_Lcom_facebook_datasource_DataSource_, __args);

		}

	}
}
