/*
 * Exposes the Java listener class com/facebook/imagepipeline/listener/ForwardingRequestListener to
 * managed code, so its request and producer callbacks can be called and overridden from C#. Each
 * Java method is reached by two paths. The public virtual method converts managed arguments to JNI
 * handles and invokes the Java method. A static n_ callback runs when Java calls the method: the
 * runtime obtains it through a lazily built delegate named in the Register attribute, and it
 * converts Java's arguments back to managed values before calling the virtual method. The class
 * handle, method IDs and delegates are looked up on first use and cached in static fields shared
 * by every instance. Every outgoing call deletes the local references it creates in a finally
 * block.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imagepipeline.Listener
{
	/// <java-name>
	/// com/facebook/imagepipeline/listener/ForwardingRequestListener
	/// </java-name>
	[global::Android.Runtime.Register("com/facebook/imagepipeline/listener/ForwardingRequestListener", DoNotGenerateAcw = true)]
	public class ForwardingRequestListener : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI handle for the Java class, zero until class_ref is first read; new hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the class is looked up only while the
				// cached handle is still zero and is stored for later reads. Every method ID in
				// this class is resolved against this handle.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/listener/ForwardingRequestListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual branch in each method calls
		/// when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Each method compares GetType() with this type. An exact match means there is no
			// managed subclass, so a normal virtual Java call is made. For a subclass that
			// overrides OnRequestStart and calls base, the match fails and the call goes
			// nonvirtually to this class's Java method. That keeps Java from dispatching back into
			// the managed override and recursing.
			get { return typeof (ForwardingRequestListener); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat ownership of
		/// javaReference. The GetObject calls in the n_ callbacks rely on this constructor to build
		/// wrappers for Java instances.
		/// </summary>
		protected ForwardingRequestListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the onProducerEvent callback, null until the handler getter first runs and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on OnProducerEvent. The runtime calls it by
		/// that name to get the delegate that Java calls to onProducerEvent are routed to; nothing
		/// else references it, hence the disabled unused-member warning.
		/// </summary>
		static Delegate GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps the n_ method; the cast fixes its native shape as environment
			// and this pointers, three object references and a void return.
			if (cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_producerEventName)
		{
			// The incoming handles are local references owned by the Java caller, so DoNotTransfer
			// makes the wrapper and the strings borrow them without deleting them.
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			string producerEventName = JNIEnv.GetString (native_producerEventName, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override, if present, receives the event
			// raised on the Java side.
			__this.OnProducerEvent (requestId, producerName, producerEventName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached jmethodID for onProducerEvent; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <java-name>
		/// onProducerEvent
		/// </java-name>
		[Register ("onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProducerEvent (string requestId, string producerName, string producerEventName)
		{
			// Resolved once against class_ref and reused on every later virtual call.
			if (id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a JNI local reference that must be freed; the finally block
			// deletes all three.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			IntPtr native_producerEventName = JNIEnv.NewString (producerEventName);
			try {
				// A stack-allocated JValue array holds the arguments; its length and order must
				// match the signature string, which lists three Strings here.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				__args [2] = new JValue (native_producerEventName);
				// Virtual or nonvirtual dispatch, chosen as described at ThresholdType. The
				// nonvirtual branch looks its method ID up on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not use up the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_producerEventName);
			}
		}

		/// <summary>
		/// Delegate for the cancellation callback, built on first request and cached.
		/// </summary>
		static Delegate cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by the name in the Register attribute on
		/// OnProducerFinishWithCancellation.
		/// </summary>
		static Delegate GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
		{
			// Borrows the caller's handle for this; ownership stays with Java.
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Presents the Java Map as an IDictionary<string, string> over the borrowed handle,
			// without taking ownership.
			global::System.Collections.Generic.IDictionary<string, string> extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// Hands the converted arguments to the virtual method so a managed override sees them.
			__this.OnProducerFinishWithCancellation (requestId, producerName, extraMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onProducerFinishWithCancellation, filled on first call.
		/// </summary>
		static IntPtr id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <java-name>
		/// onProducerFinishWithCancellation
		/// </java-name>
		[Register ("onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithCancellation (string requestId, string producerName, global::System.Collections.Generic.IDictionary<string, string> extraMap)
		{
			// The signature string must match the Java method exactly, or no method ID is found.
			if (id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// ToLocalJniHandle yields a local reference to a Java Map holding extraMap. It is
			// deleted in the finally block like the two strings.
			IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				__args [2] = new JValue (native_extraMap);
				// Same dispatch choice as the other methods, by exact runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// Deletes every local reference created before the try, whether or not the Java
				// call succeeded.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// Keeps extraMap reachable until the Java call has returned, so a wrapper behind
				// the handle cannot be collected mid-call.
				GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Delegate for the failure callback with its Throwable argument, created lazily.
		/// </summary>
		static Delegate cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type has four reference slots: two strings, the Throwable and the Map.
		/// </summary>
		static Delegate GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == null)
				cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_);
			return cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-side entry for onProducerFinishWithFailure; all four handles belong to the caller.
		/// </summary>
		static void n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_t, IntPtr native_extraMap)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped through GetObject on the borrowed handle instead of being
			// copied.
			global::Java.Lang.Throwable t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// The wrapped Throwable and dictionary go straight to the virtual method.
			__this.OnProducerFinishWithFailure (requestId, producerName, t, extraMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onProducerFinishWithFailure.
		/// </summary>
		static IntPtr id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
		/// <java-name>
		/// onProducerFinishWithFailure
		/// </java-name>
		[Register ("onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", "GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithFailure (string requestId, string producerName, global::Java.Lang.Throwable t, global::System.Collections.Generic.IDictionary<string, string> extraMap)
		{
			// First call resolves the ID on class_ref; later calls skip the lookup.
			if (id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// Only the strings and the Map need new local references; the Throwable is passed
			// through its own handle.
			IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			try {
				// Four slots, in the order of the signature: requestId, producerName, t, extraMap.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				// JValue takes t's existing handle directly, so no reference is created for it and
				// none is deleted.
				__args [2] = new JValue (t);
				__args [3] = new JValue (native_extraMap);
				// A managed subclass goes through the nonvirtual branch so the Java base
				// implementation runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V"), __args);
			} finally {
				// Frees the three references created for this call; t's handle is not among them
				// because it was never created here.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// t and extraMap are kept alive instead of deleted, since their wrappers must stay
				// valid until Java has used the handles.
				GC.KeepAlive (t);
				GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Delegate for the success callback, cached once built.
		/// </summary>
		static Delegate cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the Register attribute on OnProducerFinishWithSuccess.
		/// </summary>
		static Delegate GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls onProducerFinishWithSuccess through this; it converts the borrowed handles to
		/// managed values.
		/// </summary>
		static void n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Wraps the Map without taking ownership, as in the other finish callbacks.
			global::System.Collections.Generic.IDictionary<string, string> extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// A managed override, if any, receives the success event here.
			__this.OnProducerFinishWithSuccess (requestId, producerName, extraMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onProducerFinishWithSuccess.
		/// </summary>
		static IntPtr id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <java-name>
		/// onProducerFinishWithSuccess
		/// </java-name>
		[Register ("onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithSuccess (string requestId, string producerName, global::System.Collections.Generic.IDictionary<string, string> extraMap)
		{
			// Looked up once and reused for every virtual call.
			if (id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// Local Map reference for extraMap, released in the finally block.
			IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			try {
				// Three slots for requestId, producerName and the Map handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				__args [2] = new JValue (native_extraMap);
				// An exact type match makes a normal virtual call; a subclass is routed to the
				// Java base method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// The three local references are deleted even if the call throws.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// Prevents extraMap from being collected before the Java method finishes with it.
				GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Delegate for onProducerStart, which takes two strings.
		/// </summary>
		static Delegate cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on OnProducerStart.
		/// </summary>
		static Delegate GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_);
			return cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two borrowed string handles to managed strings before dispatch.
		/// </summary>
		static void n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override sees the start event.
			__this.OnProducerStart (requestId, producerName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onProducerStart.
		/// </summary>
		static IntPtr id_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
		/// <java-name>
		/// onProducerStart
		/// </java-name>
		[Register ("onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProducerStart (string requestId, string producerName)
		{
			// Filled on the first call and kept for the life of the process.
			if (id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references, both released in the finally block.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			try {
				// Two slots, matching the two String parameters of the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				// Chooses virtual or nonvirtual dispatch by exact runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProducerStart_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees both strings whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
			}
		}

		/// <summary>
		/// Delegate for onRequestCancellation, the only callback here with a single string
		/// argument.
		/// </summary>
		static Delegate cb_onRequestCancellation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Given to the runtime by the name in the Register attribute on OnRequestCancellation.
		/// </summary>
		static Delegate GetOnRequestCancellation_Ljava_lang_String_Handler ()
		{
			if (cb_onRequestCancellation_Ljava_lang_String_ == null)
				cb_onRequestCancellation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestCancellation_Ljava_lang_String_);
			return cb_onRequestCancellation_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry; the request ID handle is borrowed, not owned.
		/// </summary>
		static void n_OnRequestCancellation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// The managed request ID is forwarded to the virtual method.
			__this.OnRequestCancellation (requestId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRequestCancellation.
		/// </summary>
		static IntPtr id_onRequestCancellation_Ljava_lang_String_;
		/// <java-name>
		/// onRequestCancellation
		/// </java-name>
		[Register ("onRequestCancellation", "(Ljava/lang/String;)V", "GetOnRequestCancellation_Ljava_lang_String_Handler")]
		public virtual unsafe void OnRequestCancellation (string requestId)
		{
			// Looked up once on class_ref, then reused.
			if (id_onRequestCancellation_Ljava_lang_String_ == IntPtr.Zero)
				id_onRequestCancellation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRequestCancellation", "(Ljava/lang/String;)V");
			// The single local reference this call creates.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				// One slot, for the request ID.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				// Same dispatch rule as every other method in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestCancellation_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestCancellation", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the request ID reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		/// <summary>
		/// Delegate for onRequestFailure, whose last parameter is a Java boolean.
		/// </summary>
		static Delegate cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on OnRequestFailure.
		/// </summary>
		static Delegate GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
		{
			// The marshal type ends in Z for the boolean argument, so isPrefetch arrives as a bool
			// with no conversion.
			if (cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
				cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z);
			return cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
		}

		/// <summary>
		/// Receives the ImageRequest, request ID and Throwable as borrowed handles, plus isPrefetch
		/// as a plain value.
		/// </summary>
		static void n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, IntPtr native_throwable, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ImageRequest handle through GetObject without taking ownership.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped the same way, over the caller's handle.
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			// All four converted values are passed to the virtual method, so an override sees the
			// failure.
			__this.OnRequestFailure (request, requestId, throwable, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRequestFailure.
		/// </summary>
		static IntPtr id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
		/// <java-name>
		/// onRequestFailure
		/// </java-name>
		[Register ("onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V", "GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler")]
		public virtual unsafe void OnRequestFailure (global::Com.Facebook.Imagepipeline.Request.ImageRequest request, string requestId, global::Java.Lang.Throwable throwable, bool isPrefetch)
		{
			// The signature includes the ImageRequest class path, which must match the Java
			// declaration exactly.
			if (id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
				id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V");
			// Only requestId needs a new local reference; request and throwable are passed through
			// their own handles.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [4];
				// request goes in through its existing handle, so nothing is created or deleted
				// for it.
				__args [0] = new JValue (request);
				__args [1] = new JValue (native_requestId);
				__args [2] = new JValue (throwable);
				// The boolean is stored directly in the JValue slot.
				__args [3] = new JValue (isPrefetch);
				// A managed subclass calls the Java base method nonvirtually, to avoid re-entering
				// its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V"), __args);
			} finally {
				// Deletes the one reference this call created.
				JNIEnv.DeleteLocalRef (native_requestId);
				// request and throwable are kept reachable until Java has finished with their
				// handles.
				GC.KeepAlive (request);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Delegate for onRequestStart, which carries a caller context of any Java object type.
		/// </summary>
		static Delegate cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute on OnRequestStart.
		/// </summary>
		static Delegate GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler ()
		{
			// The marshal type has three reference slots and a trailing boolean, matching the n_
			// method's parameters.
			if (cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == null)
				cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z);
			return cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the request, the caller context, the ID and the prefetch flag from Java's call.
		/// </summary>
		static void n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContext, IntPtr native_requestId, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The caller context is wrapped as a plain Java.Lang.Object, since the signature
			// accepts any object.
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method with the converted arguments.
			__this.OnRequestStart (request, callerContext, requestId, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRequestStart.
		/// </summary>
		static IntPtr id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
		/// <java-name>
		/// onRequestStart
		/// </java-name>
		[Register ("onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V", "GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnRequestStart (global::Com.Facebook.Imagepipeline.Request.ImageRequest request, global::Java.Lang.Object callerContext, string requestId, bool isPrefetch)
		{
			// Resolved on the first call and kept afterwards.
			if (id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == IntPtr.Zero)
				id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V");
			// requestId is the only argument converted into a new local reference.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				// Four slots in signature order: request, callerContext, requestId, isPrefetch.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (request);
				// The caller context is passed through its own handle, like request.
				__args [1] = new JValue (callerContext);
				__args [2] = new JValue (native_requestId);
				__args [3] = new JValue (isPrefetch);
				// Dispatch is virtual only when the instance is exactly this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Frees the request ID reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_requestId);
				// The two wrappers passed by handle are held alive through the call instead of
				// being deleted.
				GC.KeepAlive (request);
				GC.KeepAlive (callerContext);
			}
		}

		/// <summary>
		/// Delegate for onRequestSuccess: request, ID and prefetch flag.
		/// </summary>
		static Delegate cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Given to the runtime by the name in the Register attribute on OnRequestSuccess.
		/// </summary>
		static Delegate GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler ()
		{
			// The marshal type has two references and a boolean, matching the n_ method.
			if (cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == null)
				cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z);
			return cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java-side entry for onRequestSuccess; the handles are borrowed from the caller.
		/// </summary>
		static void n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ImageRequest over the caller's handle.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// A managed override receives the success notification through this call.
			__this.OnRequestSuccess (request, requestId, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRequestSuccess.
		/// </summary>
		static IntPtr id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
		/// <java-name>
		/// onRequestSuccess
		/// </java-name>
		[Register ("onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V", "GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnRequestSuccess (global::Com.Facebook.Imagepipeline.Request.ImageRequest request, string requestId, bool isPrefetch)
		{
			// Filled once against class_ref.
			if (id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == IntPtr.Zero)
				id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V");
			// A new local reference for the request ID, deleted in the finally block.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				// Three slots: request handle, request ID reference and the boolean.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (native_requestId);
				__args [2] = new JValue (isPrefetch);
				// Exact type match selects the virtual call; otherwise the Java base method runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Releases the request ID reference.
				JNIEnv.DeleteLocalRef (native_requestId);
				// Keeps request's wrapper alive until Java has returned.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate for onUltimateProducerReached: two strings and a success flag.
		/// </summary>
		static Delegate cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute on OnUltimateProducerReached.
		/// </summary>
		static Delegate GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// The marshal type takes two references and a boolean.
			if (cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the two borrowed strings; successful arrives already as a bool.
		/// </summary>
		static void n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, bool successful)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so an override learns whether the producer
			// succeeded.
			__this.OnUltimateProducerReached (requestId, producerName, successful);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onUltimateProducerReached.
		/// </summary>
		static IntPtr id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
		/// <java-name>
		/// onUltimateProducerReached
		/// </java-name>
		[Register ("onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnUltimateProducerReached (string requestId, string producerName, bool successful)
		{
			// Resolved once and reused.
			if (id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Two local string references, released in the finally block.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			try {
				// Three slots: two strings and the boolean flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (native_producerName);
				__args [2] = new JValue (successful);
				// Same virtual-or-nonvirtual choice by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Both string references are freed on every exit path.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
			}
		}

		/// <summary>
		/// Delegate for requiresExtraMap, the one member here that returns a value to Java.
		/// </summary>
		static Delegate cb_requiresExtraMap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute on RequiresExtraMap.
		/// </summary>
		static Delegate GetRequiresExtraMap_Ljava_lang_String_Handler ()
		{
			// The marshal type ends in Z, so the delegate returns a boolean to the Java caller.
			if (cb_requiresExtraMap_Ljava_lang_String_ == null)
				cb_requiresExtraMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresExtraMap_Ljava_lang_String_);
			return cb_requiresExtraMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this to ask whether extra map data is wanted for an ID; the managed answer is
		/// returned to Java.
		/// </summary>
		static bool n_RequiresExtraMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.ForwardingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The virtual method's result, from an override if present, becomes the Java method's
			// return value.
			bool __ret = __this.RequiresExtraMap (id);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for requiresExtraMap, whose signature returns a boolean.
		/// </summary>
		static IntPtr id_requiresExtraMap_Ljava_lang_String_;
		/// <java-name>
		/// requiresExtraMap
		/// </java-name>
		[Register ("requiresExtraMap", "(Ljava/lang/String;)Z", "GetRequiresExtraMap_Ljava_lang_String_Handler")]
		public virtual unsafe bool RequiresExtraMap (string id)
		{
			// Looked up on class_ref on the first call only.
			if (id_requiresExtraMap_Ljava_lang_String_ == IntPtr.Zero)
				id_requiresExtraMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requiresExtraMap", "(Ljava/lang/String;)Z");
			// A local reference for the ID, freed in the finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// One slot, for the ID string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_id);
				bool __ret;
				// CallBooleanMethod or its nonvirtual form reads Java's boolean result into __ret,
				// by the same dispatch rule as the void methods.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_requiresExtraMap_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requiresExtraMap", "(Ljava/lang/String;)Z"), __args);
				// Returning inside try still runs the finally block, so native_id is deleted
				// before the value reaches the caller.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

	}
}
