/*
 * Exposes a Java data-source class to managed code through JNI. On first use, each property and
 * method looks up a Java method ID, then calls into the Java object behind Handle. Each member
 * also has a static n_ callback and a delegate built on demand, named by string in its Register
 * attribute, through which Java calls land back on the managed virtual member so a managed
 * subclass can override it. Every call chooses virtual or nonvirtual JNI dispatch by comparing the
 * runtime type with ThresholdType. AbstractDataSourceInvoker is the concrete type for wrapping an
 * existing Java object, and its ThresholdType switches its calls to virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource
{
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this type itself. The Java type parameter T does not reach the managed
	/// signatures, which is why results and values travel as Java.Lang.Object.
	/// </summary>
	[Register ("com/facebook/datasource/AbstractDataSource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class AbstractDataSource : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSource {

		// Cache for the Java class reference. It stays IntPtr.Zero until class_ref is first read,
		// and FindClass fills it through the ref argument.
		static IntPtr java_class_handle;
		// Every method-ID lookup in this class goes through here, so the Java class is resolved
		// once and then shared by all members.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/AbstractDataSource", ref java_class_handle);
			}
		}

		// The Java class that the nonvirtual branch of every member calls into, paired with
		// ThresholdType below.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Each member compares GetType() with this. A managed subclass inherits
		// typeof(AbstractDataSource), so its calls take the nonvirtual branch and run this class's
		// Java implementation directly. A virtual call there would reach the subclass's Java peer,
		// come back through the n_ callback into the managed override, and loop if that override
		// calls base.
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDataSource); }
		}

		// Wraps an existing Java object. transfer says whether this wrapper takes over the JNI
		// reference or leaves it with the caller.
		protected AbstractDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ID of the Java no-argument constructor, filled in on first use.
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected AbstractDataSource ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the Java object exists, so a
			// second instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance must be of the subclass's own Java peer
			// type so that Java calls to overridden members route back to managed code. Creation
			// is therefore keyed by GetType() and the ()V signature rather than by this class's
			// constructor ID.
			if (GetType () != typeof (AbstractDataSource)) {
				// The local reference returned by StartCreateInstance is handed to the wrapper,
				// which takes ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object started above.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		// Delegate for the Java-to-managed getFailureCause callback. It is built once and kept in
		// this static field so it stays alive while Java can still call it.
		static Delegate cb_getFailureCause;
		// Method ID for getFailureCause, resolved on the first read of FailureCause.
		static IntPtr id_getFailureCause;
#pragma warning disable 0169
		// Named by string in the Register attribute on FailureCause, so no C# code calls it
		// directly. The runtime asks for it when binding native methods of a subclass to this
		// callback.
		static Delegate GetGetFailureCauseHandler ()
		{
			if (cb_getFailureCause == null)
				cb_getFailureCause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailureCause);
			return cb_getFailureCause;
		}

		// Entry point from Java. It finds the managed wrapper for native__this without taking over
		// the caller's reference, reads the FailureCause property (possibly overridden), and
		// returns a new local reference for Java to receive.
		static IntPtr n_GetFailureCause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FailureCause);
		}
#pragma warning restore 0169

		// The local reference returned by the Java call goes to GetObject with TransferLocalRef,
		// so the resulting wrapper owns it and no separate DeleteLocalRef is needed.
		public virtual unsafe global::Java.Lang.Throwable FailureCause {
			[Register ("getFailureCause", "()Ljava/lang/Throwable;", "GetGetFailureCauseHandler")]
			get {
				if (id_getFailureCause == IntPtr.Zero)
					id_getFailureCause = JNIEnv.GetMethodID (class_ref, "getFailureCause", "()Ljava/lang/Throwable;");
				try {

					// The invoker calls virtually, while a managed subclass calls this class's
					// Java code nonvirtually. The nonvirtual branch looks up the method ID on
					// ThresholdClass on each call instead of using the cached field.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(JNIEnv.CallObjectMethod  (Handle, id_getFailureCause), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFailureCause", "()Ljava/lang/Throwable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_hasFailed;
		static IntPtr id_hasFailed;
#pragma warning disable 0169
		// Same lazy pattern as the other handlers: the delegate is created on the first request
		// and reused afterwards.
		static Delegate GetHasFailedHandler ()
		{
			if (cb_hasFailed == null)
				cb_hasFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFailed);
			return cb_hasFailed;
		}

		// Java receives the managed property's bool as its jboolean result.
		static bool n_HasFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFailed;
		}
#pragma warning restore 0169

		// Nothing is cached on the managed side, so every read crosses JNI and reflects the Java
		// object's current state.
		public virtual unsafe bool HasFailed {
			[Register ("hasFailed", "()Z", "GetHasFailedHandler")]
			get {
				if (id_hasFailed == IntPtr.Zero)
					id_hasFailed = JNIEnv.GetMethodID (class_ref, "hasFailed", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasFailed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFailed", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasMultipleResults;
		static IntPtr id_hasMultipleResults;
#pragma warning disable 0169
		static Delegate GetHasMultipleResultsHandler ()
		{
			if (cb_hasMultipleResults == null)
				cb_hasMultipleResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMultipleResults);
			return cb_hasMultipleResults;
		}

		// Dispatches to the managed HasMultipleResults, so a subclass override is what Java sees.
		static bool n_HasMultipleResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMultipleResults;
		}
#pragma warning restore 0169

		// Read from the Java object on every access, with the same dispatch choice as the other
		// members.
		public virtual unsafe bool HasMultipleResults {
			[Register ("hasMultipleResults", "()Z", "GetHasMultipleResultsHandler")]
			get {
				if (id_hasMultipleResults == IntPtr.Zero)
					id_hasMultipleResults = JNIEnv.GetMethodID (class_ref, "hasMultipleResults", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasMultipleResults);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMultipleResults", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasResult;
		static IntPtr id_hasResult;
#pragma warning disable 0169
		static Delegate GetHasResultHandler ()
		{
			if (cb_hasResult == null)
				cb_hasResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasResult);
			return cb_hasResult;
		}

		static bool n_HasResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasResult;
		}
#pragma warning restore 0169

		// Read from Java on each access, so the value can change between reads.
		public virtual unsafe bool HasResult {
			[Register ("hasResult", "()Z", "GetHasResultHandler")]
			get {
				if (id_hasResult == IntPtr.Zero)
					id_hasResult = JNIEnv.GetMethodID (class_ref, "hasResult", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasResult);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasResult", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isClosed;
		static IntPtr id_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		// Callback through which Java's isClosed reaches a managed override.
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		// Queries the Java object's closed state on each read, with nothing stored in the wrapper.
		public virtual unsafe bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isFinished;
		static IntPtr id_isFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinished;
		}
#pragma warning restore 0169

		// Read from Java on each access, like the other state flags above.
		public virtual unsafe bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFinished);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinished", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getProgress;
		static IntPtr id_getProgress;
#pragma warning disable 0169
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetProgress);
			return cb_getProgress;
		}

		// The float passes back to Java as a jfloat without boxing or wrapper lookup.
		static float n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Progress;
		}
#pragma warning restore 0169

		// No range is checked on the managed side; the value is whatever the Java getProgress
		// returns.
		public virtual unsafe float Progress {
			[Register ("getProgress", "()F", "GetGetProgressHandler")]
			get {
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getProgress);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgress", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getResult;
		static IntPtr id_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
			return cb_getResult;
		}

		// Java receives a new local reference to the managed Result wrapper's Java object.
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		// Typed as Java.Lang.Object because T does not reach the managed side; callers must
		// convert the wrapper to the type they expect.
		public virtual unsafe global::Java.Lang.Object Result {
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResult", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_close;
		static IntPtr id_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Close);
			return cb_close;
		}

		// Passes the managed Close result straight back as Java's boolean return.
		static bool n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Close ();
		}
#pragma warning restore 0169

		// Returns whatever boolean the Java close() produces; nothing on the managed side records
		// the closed state.
		[Register ("close", "()Z", "GetCloseHandler")]
		public virtual unsafe bool Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_close);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()Z"));
			} finally {
			}
		}

		static Delegate cb_closeResult_Ljava_lang_Object_;
		static IntPtr id_closeResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCloseResult_Ljava_lang_Object_Handler ()
		{
			if (cb_closeResult_Ljava_lang_Object_ == null)
				cb_closeResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CloseResult_Ljava_lang_Object_);
			return cb_closeResult_Ljava_lang_Object_;
		}

		// The result reference belongs to the Java caller, hence DoNotTransfer. The managed
		// override receives a wrapper around it.
		static void n_CloseResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.CloseResult (result);
		}
#pragma warning restore 0169

		// Protected, so only subclasses call it directly, while Java reaches an override through
		// the callback above.
		[Register ("closeResult", "(Ljava/lang/Object;)V", "GetCloseResult_Ljava_lang_Object_Handler")]
		protected virtual unsafe void CloseResult (global::Java.Lang.Object result)
		{
			if (id_closeResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_closeResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "closeResult", "(Ljava/lang/Object;)V");
			// ToLocalJniHandle yields a new local reference for the argument. The finally block
			// deletes it even if the call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				// One JValue per Java parameter, allocated on the stack, in the order of the JNI
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_result);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closeResult_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeResult", "(Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		static Delegate cb_notifyProgressUpdate;
		static IntPtr id_notifyProgressUpdate;
#pragma warning disable 0169
		static Delegate GetNotifyProgressUpdateHandler ()
		{
			if (cb_notifyProgressUpdate == null)
				cb_notifyProgressUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyProgressUpdate);
			return cb_notifyProgressUpdate;
		}

		static void n_NotifyProgressUpdate (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments to convert, so the callback only resolves the wrapper and forwards the
			// call.
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyProgressUpdate ();
		}
#pragma warning restore 0169

		// Protected hook with no arguments or result. It uses the same cached-ID and dispatch
		// choice as the getters.
		[Register ("notifyProgressUpdate", "()V", "GetNotifyProgressUpdateHandler")]
		protected virtual unsafe void NotifyProgressUpdate ()
		{
			if (id_notifyProgressUpdate == IntPtr.Zero)
				id_notifyProgressUpdate = JNIEnv.GetMethodID (class_ref, "notifyProgressUpdate", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyProgressUpdate);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyProgressUpdate", "()V"));
			} finally {
			}
		}

		static Delegate cb_setFailure_Ljava_lang_Throwable_;
		static IntPtr id_setFailure_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetSetFailure_Ljava_lang_Throwable_Handler ()
		{
			if (cb_setFailure_Ljava_lang_Throwable_ == null)
				cb_setFailure_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetFailure_Ljava_lang_Throwable_);
			return cb_setFailure_Ljava_lang_Throwable_;
		}

		// The throwable is wrapped without taking over the Java caller's reference before the
		// managed override sees it.
		static bool n_SetFailure_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			return __this.SetFailure (throwable);
		}
#pragma warning restore 0169

		// Unlike CloseResult and SetResult, this method writes the throwable into the argument
		// array straight from its wrapper, so no extra local reference is created or freed here.
		[Register ("setFailure", "(Ljava/lang/Throwable;)Z", "GetSetFailure_Ljava_lang_Throwable_Handler")]
		protected virtual unsafe bool SetFailure (global::Java.Lang.Throwable throwable)
		{
			if (id_setFailure_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_setFailure_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "setFailure", "(Ljava/lang/Throwable;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (throwable);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setFailure_Ljava_lang_Throwable_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFailure", "(Ljava/lang/Throwable;)Z"), __args);
			return __ret;
		}

		static Delegate cb_setProgress_F;
		static IntPtr id_setProgress_F;
#pragma warning disable 0169
		static Delegate GetSetProgress_FHandler ()
		{
			if (cb_setProgress_F == null)
				cb_setProgress_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_SetProgress_F);
			return cb_setProgress_F;
		}

		// The float arrives as a plain value, so only the receiver needs a wrapper lookup.
		static bool n_SetProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetProgress (progress);
		}
#pragma warning restore 0169

		// The progress value is passed to Java unchanged, and the boolean that Java returns is
		// handed back to the caller.
		[Register ("setProgress", "(F)Z", "GetSetProgress_FHandler")]
		protected virtual unsafe bool SetProgress (float progress)
		{
			if (id_setProgress_F == IntPtr.Zero)
				id_setProgress_F = JNIEnv.GetMethodID (class_ref, "setProgress", "(F)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_setProgress_F, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(F)Z"), __args);
		}

		static Delegate cb_setResult_Ljava_lang_Object_Z;
		static IntPtr id_setResult_Ljava_lang_Object_Z;
#pragma warning disable 0169
		static Delegate GetSetResult_Ljava_lang_Object_ZHandler ()
		{
			if (cb_setResult_Ljava_lang_Object_Z == null)
				cb_setResult_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetResult_Ljava_lang_Object_Z);
			return cb_setResult_Ljava_lang_Object_Z;
		}

		// isLast arrives as a plain bool, while value is wrapped without taking over the caller's
		// reference.
		static bool n_SetResult_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_value, bool isLast)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.SetResult (value, isLast);
		}
#pragma warning restore 0169

		// Arguments go in Java signature order, value then isLast, and the boolean result comes
		// from the Java setResult.
		[Register ("setResult", "(Ljava/lang/Object;Z)Z", "GetSetResult_Ljava_lang_Object_ZHandler")]
		protected virtual unsafe bool SetResult (global::Java.Lang.Object value, bool isLast)
		{
			if (id_setResult_Ljava_lang_Object_Z == IntPtr.Zero)
				id_setResult_Ljava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "setResult", "(Ljava/lang/Object;Z)Z");
			// Local reference for value, released in the finally block whether the call returns or
			// throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_value);
				__args [1] = new JValue (isLast);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_setResult_Ljava_lang_Object_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResult", "(Ljava/lang/Object;Z)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Callback delegate and method ID for subscribe, both filled in on first use and then
		// reused.
		static Delegate cb_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_;
		static IntPtr id_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_ == null)
				cb_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_);
			return cb_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_;
		}

		// Both interface arguments are wrapped without taking over the Java caller's references,
		// then passed to the managed Subscribe.
		static void n_Subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSubscriber, IntPtr native_executor)
		{
			global::Com.Facebook.Datasource.AbstractDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.AbstractDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Datasource.IDataSubscriber dataSubscriber = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (native_dataSubscriber, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (dataSubscriber, executor);
		}
#pragma warning restore 0169

		// Like SetFailure, this method writes both arguments into the JValue array directly from
		// their wrappers, leaving no local references to release afterwards.
		[Register ("subscribe", "(Lcom/facebook/datasource/DataSubscriber;Ljava/util/concurrent/Executor;)V", "GetSubscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_Handler")]
		public virtual unsafe void Subscribe (global::Com.Facebook.Datasource.IDataSubscriber dataSubscriber, global::Java.Util.Concurrent.IExecutor executor)
		{
			if (id_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Lcom/facebook/datasource/DataSubscriber;Ljava/util/concurrent/Executor;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataSubscriber);
			__args [1] = new JValue (executor);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_subscribe_Lcom_facebook_datasource_DataSubscriber_Ljava_util_concurrent_Executor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscribe", "(Lcom/facebook/datasource/DataSubscriber;Ljava/util/concurrent/Executor;)V"), __args);
		}

	}

	/// <summary>
	/// Concrete subclass whose handle constructor lets the runtime build a managed wrapper for a
	/// Java object of this abstract type. Its only override is ThresholdType.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/datasource/AbstractDataSource", DoNotGenerateAcw=true)]
	internal class AbstractDataSourceInvoker : global::Com.Facebook.Datasource.AbstractDataSource {

		public AbstractDataSourceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
		/// instances. Every base member then calls the Java method virtually and reaches the Java
		/// object's actual implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDataSourceInvoker); }
		}
	}

}
