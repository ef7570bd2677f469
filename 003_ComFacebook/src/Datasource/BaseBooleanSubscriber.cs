/*
 * Wraps a Java abstract subscriber class so that C# code can subclass it, receive its callbacks
 * and call its Java implementations. Calls from Java enter through the static n_* methods. Each
 * handler getter wraps one of them in a cached delegate and is named in the method's Register
 * attribute. Each n_* method finds the managed wrappers for its handles and calls the matching
 * virtual method. Calls made from C# go the other way: each virtual method caches a JNI method ID
 * on first use and picks virtual or non-virtual Java dispatch from the runtime type. The explicit
 * interface members at the end cast their argument and forward to those virtuals, and the two
 * abstract hooks are left for subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Facebook.Datasource
{
	[global::Android.Runtime.Register ("com/facebook/datasource/BaseBooleanSubscriber", DoNotGenerateAcw=true)]
	public abstract class BaseBooleanSubscriber : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSubscriber {
		/// <summary>
		/// Holds the JNI class reference that class_ref fills on first access. Every method ID
		/// lookup in this class resolves against it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes the found class into the ref field, so later reads of class_ref
				// reuse the same reference.
				return JNIEnv.FindClass ("com/facebook/datasource/BaseBooleanSubscriber", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark where managed overriding stops. The virtual
		/// methods compare the runtime type against ThresholdType to choose how they call into
		/// Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseBooleanSubscriber); }
		}
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes ownership of the JNI reference it is given.
		/// </summary>
		protected BaseBooleanSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Caches the method ID of the no-argument Java constructor, looked up on the first
		/// construction that takes the lower path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/constructor[@name='BaseBooleanSubscriber' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseBooleanSubscriber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java instance is created from the type registered for
				// GetType(), so Java calls to its overridden methods come back to the C#
				// overrides. Using this class's own constructor ID would create a plain instance
				// of the Java base class instead.
				if (GetType () != typeof (BaseBooleanSubscriber)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated first, and its Java constructor runs only after
					// SetHandle has bound it to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This path runs only when the runtime type is exactly this class. The constructor
				// ID is resolved once and then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the marshalling delegate, so it is built once no matter how many Java peers
		/// register the callback.
		/// </summary>
		static Delegate cb_onCancellation_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on OnCancellation. The runtime calls it
		/// to get the function that Java's onCancellation is bound to for a subclass.
		/// </summary>
		static Delegate GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onCancellation_Lcom_facebook_datasource_DataSource_ == null)
				cb_onCancellation_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancellation_Lcom_facebook_datasource_DataSource_);
			return cb_onCancellation_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Runs when Java calls onCancellation on a subclass's peer. It maps both handles to
		/// managed wrappers without taking ownership of the references, then calls OnCancellation
		/// virtually so the C# override runs.
		/// </summary>
		static void n_OnCancellation_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Datasource.IDataSource dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancellation (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onCancellation_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onCancellation' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onCancellation", "(Lcom/facebook/datasource/DataSource;)V", "GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnCancellation (global::Com.Facebook.Datasource.IDataSource? dataSource)
		{
			// The method ID is looked up against class_ref on the first call only and cached in
			// the static field.
			if (id_onCancellation_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onCancellation_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V");
			try {
				// Uses a one-slot argument buffer on the stack. The JValue carries the data
				// source's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSource);
				// When the runtime type is the threshold type, a normal virtual Java call is made.
				// Otherwise the call is non-virtual on ThresholdClass, so it reaches Java's own
				// implementation the way a base call should. For example, if a subclass overrides
				// OnCancellation and calls base.OnCancellation, the call takes the else branch; a
				// virtual call there would come back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCancellation_Lcom_facebook_datasource_DataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the onFailure marshalling delegate; it follows the same pattern as
		/// onCancellation.
		/// </summary>
		static Delegate cb_onFailure_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailure_Lcom_facebook_datasource_DataSource_ == null)
				cb_onFailure_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_facebook_datasource_DataSource_);
			return cb_onFailure_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Runs when Java calls onFailure on a subclass's peer. It wraps the handles and dispatches
		/// to the managed override.
		/// </summary>
		static void n_OnFailure_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Datasource.IDataSource dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onFailure_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onFailure", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailure_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnFailure (global::Com.Facebook.Datasource.IDataSource? dataSource)
		{
			// Uses the same lazy method ID lookup and threshold dispatch as OnCancellation.
			if (id_onFailure_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailure_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/facebook/datasource/DataSource;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSource);
				// Non-virtual dispatch for subclasses keeps base.OnFailure from looping back into
				// the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_facebook_datasource_DataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/facebook/datasource/DataSource;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the abstract onFailureImpl hook.
		/// </summary>
		static Delegate cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ == null)
				cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailureImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Lets Java's call to onFailureImpl reach the C# subclass's implementation of the abstract
		/// method, or the invoker's implementation when there is no subclass.
		/// </summary>
		static void n_OnFailureImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Datasource.IDataSource p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailureImpl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onFailureImpl' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected abstract void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource? p0);

		/// <summary>
		/// Caches the onNewResult marshalling delegate.
		/// </summary>
		static Delegate cb_onNewResult_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResult_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResult_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewResult_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResult_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Runs when Java calls onNewResult on a subclass's peer. It unwraps the handles and calls
		/// the managed override.
		/// </summary>
		static void n_OnNewResult_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Datasource.IDataSource dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewResult (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onNewResult_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onNewResult' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onNewResult", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnNewResult (global::Com.Facebook.Datasource.IDataSource? dataSource)
		{
			// Uses the same cached lookup and threshold dispatch as OnCancellation.
			if (id_onNewResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSource);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onNewResult_Lcom_facebook_datasource_DataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses a different marshal delegate type from the others because the parameter is a
		/// primitive bool, not an object handle.
		/// </summary>
		static Delegate cb_onNewResultImpl_Z;
#pragma warning disable 0169
		static Delegate GetOnNewResultImpl_ZHandler ()
		{
			if (cb_onNewResultImpl_Z == null)
				cb_onNewResultImpl_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnNewResultImpl_Z);
			return cb_onNewResultImpl_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value, so only the receiver handle has to be mapped to a
		/// managed wrapper.
		/// </summary>
		static void n_OnNewResultImpl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewResultImpl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onNewResultImpl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onNewResultImpl", "(Z)V", "GetOnNewResultImpl_ZHandler")]
		protected abstract void OnNewResultImpl (bool p0);

		/// <summary>
		/// Caches the onProgressUpdate marshalling delegate.
		/// </summary>
		static Delegate cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == null)
				cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_);
			return cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Runs when Java calls onProgressUpdate on a subclass's peer and forwards it to the
		/// managed override.
		/// </summary>
		static void n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::Com.Facebook.Datasource.BaseBooleanSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseBooleanSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Datasource.IDataSource dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgressUpdate (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.datasource']/class[@name='BaseBooleanSubscriber']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[Register ("onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V", "GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource? dataSource)
		{
			// Uses the same lazy method ID and threshold dispatch as the other public callbacks.
			if (id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSource);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onProgressUpdate_Lcom_facebook_datasource_DataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The explicit interface members cast the argument to the interface wrapper with JavaCast.
		/// They then forward to the public virtuals, so interface callers and direct callers share
		/// one path.
		/// </summary>
		void global::Com.Facebook.Datasource.IDataSubscriber.OnCancellation (global::Com.Facebook.Datasource.IDataSource? p0)
		{
			OnCancellation (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Datasource.IDataSource> (p0));
		}

		void global::Com.Facebook.Datasource.IDataSubscriber.OnFailure (global::Com.Facebook.Datasource.IDataSource? p0)
		{
			OnFailure (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Datasource.IDataSource> (p0));
		}

		void global::Com.Facebook.Datasource.IDataSubscriber.OnNewResult (global::Com.Facebook.Datasource.IDataSource? p0)
		{
			OnNewResult (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Datasource.IDataSource> (p0));
		}

		void global::Com.Facebook.Datasource.IDataSubscriber.OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource? p0)
		{
			OnProgressUpdate (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Datasource.IDataSource> (p0));
		}

	}
}
