/*
 * Lets C# code subclass a Java subscriber class through JNI and receive a data source's callbacks.
 * Java calls come in through the static n_ methods, which turn raw JNI handles into managed
 * objects and call the matching virtual method; each Get...Handler method builds the delegate for
 * its n_ method once and keeps it in a static field. Calls from C# go the other way: each public
 * virtual method calls the Java method by a method ID looked up on first use and shared by all
 * instances. The two abstract Impl methods have no Java body to call here, so
 * BaseDataSubscriberInvoker forwards them to the Java object its handle wraps.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {
	[global::Android.Runtime.Register ("com/facebook/datasource/BaseDataSubscriber", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
	public abstract partial class BaseDataSubscriber : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSubscriber {

		// Backing store for class_ref; FindClass fills it on first use and hands back the stored
		// reference after that.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/BaseDataSubscriber", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy; the
		// public virtual methods compare GetType() against ThresholdType to choose virtual or
		// nonvirtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDataSubscriber); }
		}

		// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		// the JNI reference or leaves it with the caller.
		protected BaseDataSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe BaseDataSubscriber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// For a managed subclass, the Java peer is created from the subclass's own Java
				// type rather than from this class's constructor ID, so the subclass's Java-side
				// overrides are part of the object.
				if (GetType () != typeof (BaseDataSubscriber)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so the handle is recorded
					// before the Java constructor runs; a callback made from that constructor can
					// then find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Holds the marshalling delegate for onCancellation once GetOnCancellation_..._Handler has
		// built it.
		static Delegate? cb_onCancellation_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		// This method is named in the Register attribute on OnCancellation; after the first call
		// it returns the same cached delegate.
		static Delegate GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onCancellation_Lcom_facebook_datasource_DataSource_ is null)
				cb_onCancellation_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancellation_Lcom_facebook_datasource_DataSource_);
			return cb_onCancellation_Lcom_facebook_datasource_DataSource_;
		}

		// Entry point from Java: maps the receiver and argument handles to managed objects without
		// taking over their references, then calls the virtual OnCancellation so a C# override
		// runs. A null dataSource from Java arrives as null despite the ! operator.
		static void n_OnCancellation_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancellation (dataSource);
		}
#pragma warning restore 0169

		// Method ID for the Java onCancellation, looked up against class_ref on first use.
		static IntPtr id_onCancellation_Lcom_facebook_datasource_DataSource_;
		[Register ("onCancellation", "(Lcom/facebook/datasource/DataSource;)V", "GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnCancellation (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			if (id_onCancellation_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onCancellation_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V");
			// One JValue slot on the stack carries the single argument, so no heap allocation is
			// needed for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			// When the runtime type is exactly ThresholdType, a normal virtual Java call is made.
			// For a managed subclass the call is nonvirtual against ThresholdClass, so
			// base.OnCancellation inside a C# override runs the Java body and does not dispatch
			// back into the override and recurse. The nonvirtual branch looks up its method ID on
			// every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCancellation_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		// Cached delegate for onFailure, built the same way as the onCancellation one.
		static Delegate? cb_onFailure_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailure_Lcom_facebook_datasource_DataSource_ is null)
				cb_onFailure_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_facebook_datasource_DataSource_);
			return cb_onFailure_Lcom_facebook_datasource_DataSource_;
		}

		// Receives onFailure from Java and sends it to the managed OnFailure, so a C# override
		// runs.
		static void n_OnFailure_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onFailure_Lcom_facebook_datasource_DataSource_;
		// Calls the Java onFailure with the same virtual-or-nonvirtual choice that OnCancellation
		// makes.
		[Register ("onFailure", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailure_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnFailure (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			if (id_onFailure_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailure_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		static Delegate? cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ is null)
				cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailureImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		}

		// Receives onFailureImpl from Java and dispatches to the managed abstract method, which is
		// where a C# subclass's failure handling runs.
		static void n_OnFailureImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailureImpl (p0);
		}
#pragma warning restore 0169

		// Has no body in this class: a C# subclass supplies it, and Java reaches it through
		// n_OnFailureImpl. Only the invoker calls the Java method directly.
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected abstract void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0);

		static Delegate? cb_onNewResult_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResult_Lcom_facebook_datasource_DataSource_ is null)
				cb_onNewResult_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewResult_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResult_Lcom_facebook_datasource_DataSource_;
		}

		// Receives onNewResult from Java and sends it to the managed OnNewResult.
		static void n_OnNewResult_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewResult (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onNewResult_Lcom_facebook_datasource_DataSource_;
		// Calls the Java onNewResult; if a subclass overrides this without calling base, the Java
		// body is skipped.
		[Register ("onNewResult", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnNewResult (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			if (id_onNewResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onNewResult_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		static Delegate? cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ is null)
				cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		}

		// Receives onNewResultImpl from Java and dispatches to the abstract OnNewResultImpl that a
		// subclass provides.
		static void n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewResultImpl (p0);
		}
#pragma warning restore 0169

		// Required override for C# subclasses; Java reaches it through n_OnNewResultImpl.
		[Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected abstract void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource p0);

		static Delegate? cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ is null)
				cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_);
			return cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		}

		// Receives onProgressUpdate from Java and sends it to the managed OnProgressUpdate.
		static void n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgressUpdate (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		// Calls the Java onProgressUpdate, using the same dispatch choice as the other public
		// callbacks.
		[Register ("onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V", "GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			if (id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onProgressUpdate_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}
	}

	[global::Android.Runtime.Register ("com/facebook/datasource/BaseDataSubscriber", DoNotGenerateAcw=true)]
	internal partial class BaseDataSubscriberInvoker : BaseDataSubscriber
	{

		/// <summary>
		/// Because this returns the invoker's own type, GetType() equals ThresholdType for an
		/// invoker, and the inherited public methods make plain virtual Java calls on the wrapped
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDataSubscriberInvoker); }
		}

		/// <summary>
		/// Presents an existing Java object as the abstract BaseDataSubscriber by wrapping its
		/// handle.
		/// </summary>
		public BaseDataSubscriberInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps its own method ID, looked up on the inherited class_ref.
		/// </summary>
		static IntPtr id_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onFailureImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual JNI call reaches the wrapped Java object's own onFailureImpl, whatever its
			// concrete class.
			JNIEnv.CallVoidMethod (Handle, id_onFailureImpl_Lcom_facebook_datasource_DataSource_, __args);
			// Keeps the argument's managed wrapper, and so its handle, alive until the Java call
			// has returned.
			GC.KeepAlive (p0);
		}

		static IntPtr id_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		[Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same forwarding as OnFailureImpl: a virtual call on the wrapped Java object, with
			// the argument kept alive until it returns.
			JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Lcom_facebook_datasource_DataSource_, __args);
			GC.KeepAlive (p0);
		}
	}
}
