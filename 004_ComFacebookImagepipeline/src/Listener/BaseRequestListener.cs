/*
 * Wraps a Java listener class so managed code can call its callbacks and also override them. Calls
 * run in two directions. A managed call to a virtual On... method turns its arguments into JNI
 * references and invokes the Java method. When Java calls one of these methods, a static n_ method
 * turns the JNI handles back into managed objects and calls the virtual managed method, so a
 * managed subclass override runs. Every callback fills its own static caches lazily: the class
 * handle, one method ID per Java method, and one delegate per connector method named in its
 * Register attribute.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Listener
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/listener/BaseRequestListener", DoNotGenerateAcw=true)]
	public class BaseRequestListener : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class handle. It is zero until class_ref first resolves it, and after
		/// that every method ID lookup in this class reuses it. The static new modifier hides the
		/// base type's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name the first time it is read. Passing
		/// java_class_handle by ref lets FindClass store the handle, so later reads return it
		/// without another lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The JNI class name must match the name given in the Register attribute on the
				// class. If it differs, FindClass resolves a different class or none.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/listener/BaseRequestListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class that each callback method calls nonvirtually when the managed
		/// object is a subclass. This makes the base Java implementation run instead of any
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Forwarding to class_ref means the threshold class shares the same cached handle.
			get { return class_ref; }
		}

		/// <summary>
		/// Each callback method compares GetType() against this type. Only an object whose exact
		/// type is BaseRequestListener takes the ordinary virtual Java call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// If a subclass returned its own type here, the nonvirtual branch would never be
			// chosen for it.
			get { return typeof (BaseRequestListener); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, given by its handle, and creates no new Java
		/// object. The transfer argument says whether this wrapper takes ownership of that
		/// reference.
		/// </summary>
		protected BaseRequestListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first direct
		/// construction and reused by later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/constructor[@name='BaseRequestListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseRequestListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {

			// A non-zero handle means a Java peer is already attached to this object. Creating
			// another would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type.
			// Java then gets the subclass peer, whose registered methods route back into managed
			// overrides. The cached id_ctor belongs to the base Java class, so it cannot serve
			// this case.
			if (GetType () != typeof (BaseRequestListener)) {
				// TransferLocalRef hands the new local reference to SetHandle, and SetHandle takes
				// ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that StartCreateInstance has
				// just allocated, using the same "()V" signature.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returns early so the base-class path below does not create a second Java object.
				return;
			}

			// The first direct construction resolves the constructor ID against class_ref, and
			// later ones reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			// The finally block is empty. After SetHandle the wrapper owns the only reference made
			// here, so there is nothing to release.
			try {
				// Allocates an instance of the base Java class with the cached constructor ID, and
				// the wrapper takes the reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs "<init>" with no arguments on the allocated object, which completes the
				// Java side of construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate below. It is built on the first request and returned as-is
		/// afterwards.
		/// </summary>
		static Delegate cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of OnProducerEvent names this connector, which supplies the
		/// native entry point Java calls for onProducerEvent. It wraps the n_ method with
		/// JNINativeWrapper.CreateDelegate after a cast to _JniMarshal_PPLLL_V, which matches that
		/// method's parameter list.
		/// </summary>
		static Delegate GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Builds the delegate only once, so repeated requests return one shared instance.
			if (cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes onProducerEvent. jnienv and native__this come first, and
		/// each string argument then arrives as its own JNI handle.
		/// </summary>
		static void n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_eventName)
		{
			// Finds or creates the managed wrapper for the Java receiver. DoNotTransfer leaves the
			// reference with Java, because a native method's argument references belong to the JNI
			// call frame.
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies each Java string into a managed string without taking ownership of its
			// handle.
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			string? eventName = Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override receives the event. The !
			// operators change no value at runtime.
			__this.OnProducerEvent (requestId!, producerName!, eventName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProducerEvent. It is resolved against class_ref on the first managed
		/// call and shared by all instances.
		/// </summary>
		static IntPtr id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onProducerEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProducerEvent (string? requestId, string? producerName, string? eventName)
		{
			// The lookup always uses class_ref, never the object's own class, so the ID names the
			// base Java method.
			if (id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString makes a Java string held by a local reference. This method owns those
			// references and deletes them in the finally block.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// The arguments sit in a stack-allocated JValue array whose order must match the Java
			// signature: requestId, producerName, eventName.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			__args [2] = new JValue (native_eventName);
			// The try starts only after all three references exist, so the finally block deletes
			// exactly those three.
			try {

				// An object whose exact type is BaseRequestListener uses a normal virtual Java
				// call. A subclass calls the base Java implementation nonvirtually instead. A
				// virtual call on the subclass peer would reach its registered method, come back
				// through the n_ entry point to the managed override, and loop if that override
				// calls base.OnProducerEvent. The nonvirtual branch looks up its method ID on
				// every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// The local references are deleted even when the Java call throws, so repeated
				// calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onProducerFinishWithCancellation, filled on the first
		/// request.
		/// </summary>
		static Delegate cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of OnProducerFinishWithCancellation. It wraps
		/// the n_ method below with CreateDelegate, cast to _JniMarshal_PPLLL_V.
		/// </summary>
		static Delegate GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java invokes onProducerFinishWithCancellation. After the receiver come
		/// two string handles and a java.util.Map handle.
		/// </summary>
		static void n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
		{
			// Resolves the receiver's managed wrapper without taking the reference, in the same
			// way as the other entry points.
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle gives a managed IDictionary of string pairs over the
			// Java map, and DoNotTransfer leaves the handle owned by Java.
			global::System.Collections.Generic.IDictionary<string, string>? extraMap = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override see the cancellation together with its
			// extra map.
			__this.OnProducerFinishWithCancellation (requestId!, producerName!, extraMap!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProducerFinishWithCancellation. It is looked up once, with a Map
		/// parameter in its signature.
		/// </summary>
		static IntPtr id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onProducerFinishWithCancellation' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithCancellation (string? requestId, string? producerName, global::System.Collections.Generic.IDictionary<string, string>? extraMap)
		{
			if (id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// The two strings become new local references, and the finally block deletes them.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// ToLocalJniHandle gives a local reference to a Java map for the dictionary. This
			// method owns that reference and must delete it.
			IntPtr native_extraMap = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			// Three slots, in signature order: requestId, producerName, extraMap.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			__args [2] = new JValue (native_extraMap);
			try {

				// Uses the same dispatch rule as OnProducerEvent: a virtual call for the exact
				// type, and a nonvirtual call to ThresholdClass for a subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// Deletes the two strings and the map reference made above, whether or not the
				// call threw.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// Keeps the managed dictionary reachable until the Java call has returned, so it
				// is not collected while the map handle made from it is in use.
				GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onProducerFinishWithFailure.
		/// </summary>
		static Delegate cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnProducerFinishWithFailure. It is cast to _JniMarshal_PPLLLL_V because
		/// the entry point takes one more handle than the three-argument callbacks.
		/// </summary>
		static Delegate GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == null)
				cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_);
			return cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to onProducerFinishWithFailure. After the receiver come four
		/// handles: requestId, producerName, the Throwable t, and the extra map.
		/// </summary>
		static void n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_t, IntPtr native_extraMap)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// The Throwable handle is turned into the managed wrapper found or created for it,
			// without taking ownership.
			global::Java.Lang.Throwable? t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			// The map is exposed as an IDictionary, in the same way as in the cancellation entry
			// point.
			global::System.Collections.Generic.IDictionary<string, string>? extraMap = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values to the virtual method, so an override receives the error
			// and the map together.
			__this.OnProducerFinishWithFailure (requestId!, producerName!, t!, extraMap!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProducerFinishWithFailure, resolved once against class_ref.
		/// </summary>
		static IntPtr id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onProducerFinishWithFailure' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", "GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithFailure (string? requestId, string? producerName, global::Java.Lang.Throwable? t, global::System.Collections.Generic.IDictionary<string, string>? extraMap)
		{
			if (id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V");
			// Only the strings and the map need new local references here.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// The map reference is owned by this method and deleted in the finally block.
			IntPtr native_extraMap = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			// Four slots, because the Throwable sits between producerName and the map.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			// JValue(t) reads the wrapper's existing handle, so nothing is created or deleted for
			// the Throwable.
			__args [2] = new JValue (t);
			__args [3] = new JValue (native_extraMap);
			try {

				// Same virtual-or-nonvirtual choice as the other callbacks, keyed on the exact
				// runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V"), __args);
			} finally {
				// Frees the three references this method created. The Throwable's reference stays
				// with its wrapper.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// Holds the Throwable wrapper until after the call, because its handle was placed
				// in the argument array without a new reference.
				GC.KeepAlive (t);
								// Holds the dictionary for the same reason as in the cancellation
								// method, since its map handle was in use during the call.
								GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onProducerFinishWithSuccess.
		/// </summary>
		static Delegate cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnProducerFinishWithSuccess. It has the same shape as the cancellation
		/// connector and is cast to _JniMarshal_PPLLL_V.
		/// </summary>
		static Delegate GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java reports onProducerFinishWithSuccess. It takes the receiver, two
		/// string handles and a map handle.
		/// </summary>
		static void n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Views the Java map as a managed dictionary without taking its handle.
			global::System.Collections.Generic.IDictionary<string, string>? extraMap = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
			// Passes the converted values to the virtual method, where a managed override sees
			// them.
			__this.OnProducerFinishWithSuccess (requestId!, producerName!, extraMap!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProducerFinishWithSuccess, filled on the first managed call.
		/// </summary>
		static IntPtr id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onProducerFinishWithSuccess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void OnProducerFinishWithSuccess (string? requestId, string? producerName, global::System.Collections.Generic.IDictionary<string, string>? extraMap)
		{
			if (id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// Creates local string references owned by this method.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// The local map reference made from the dictionary is deleted in the finally block.
			IntPtr native_extraMap = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
			// Slots in signature order: requestId, producerName, extraMap.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			__args [2] = new JValue (native_extraMap);
			try {

				// An exact BaseRequestListener calls virtually, and a subclass calls the Java base
				// method nonvirtually so the call does not come back into the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// Releases all three local references after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
				JNIEnv.DeleteLocalRef (native_extraMap);
				// Keeps the dictionary alive until the map handle built from it is no longer in
				// use.
				GC.KeepAlive (extraMap);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onProducerStart.
		/// </summary>
		static Delegate cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnProducerStart. It is cast to _JniMarshal_PPLL_V, which matches an entry
		/// point with two string handles.
		/// </summary>
		static Delegate GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_);
			return cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onProducerStart with a request ID and a producer name.
		/// </summary>
		static void n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName)
		{
			// Gets the managed receiver for the Java object, leaving the reference with Java.
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Forwards both strings to the virtual method.
			__this.OnProducerStart (requestId!, producerName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onProducerStart, cached after the first lookup.
		/// </summary>
		static IntPtr id_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onProducerStart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProducerStart (string? requestId, string? producerName)
		{
			if (id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references owned here.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// Two slots: requestId then producerName.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			try {

				// Uses the same dispatch rule as the other callbacks, to stop a subclass call from
				// coming back into itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onProducerStart_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes both string references once the Java call has finished or failed.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onRequestCancellation.
		/// </summary>
		static Delegate cb_onRequestCancellation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnRequestCancellation, cast to _JniMarshal_PPL_V for an entry point with a
		/// single string handle.
		/// </summary>
		static Delegate GetOnRequestCancellation_Ljava_lang_String_Handler ()
		{
			if (cb_onRequestCancellation_Ljava_lang_String_ == null)
				cb_onRequestCancellation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestCancellation_Ljava_lang_String_);
			return cb_onRequestCancellation_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onRequestCancellation. Apart from the receiver, only
		/// requestId arrives.
		/// </summary>
		static void n_OnRequestCancellation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the request ID string without taking its handle.
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestCancellation (requestId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestCancellation, resolved once.
		/// </summary>
		static IntPtr id_onRequestCancellation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onRequestCancellation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRequestCancellation", "(Ljava/lang/String;)V", "GetOnRequestCancellation_Ljava_lang_String_Handler")]
		public virtual unsafe void OnRequestCancellation (string? requestId)
		{
			if (id_onRequestCancellation_Ljava_lang_String_ == IntPtr.Zero)
				id_onRequestCancellation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRequestCancellation", "(Ljava/lang/String;)V");
			// The only argument needing a new Java object is the request ID string.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			// A one-slot argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			try {

				// Chooses a virtual call for the exact type and a nonvirtual call to
				// ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onRequestCancellation_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestCancellation", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the single string reference after the call.
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onRequestFailure.
		/// </summary>
		static Delegate cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnRequestFailure, cast to _JniMarshal_PPLLLZ_V so it matches an entry
		/// point whose last argument is a bool.
		/// </summary>
		static Delegate GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
		{
			if (cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
				cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z);
			return cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
		}

		/// <summary>
		/// Entry point when Java reports onRequestFailure. isPrefetch arrives as a plain bool, not
		/// a handle, so it needs no conversion.
		/// </summary>
		static void n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, IntPtr native_throwable, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed ImageRequest wrapper for the request handle without taking
			// ownership.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest? request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// The Throwable handle becomes its managed wrapper in the same way.
			global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			// Forwards the request, ID, error and prefetch flag to the virtual method.
			__this.OnRequestFailure (request!, requestId!, throwable!, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailure, looked up once with the ImageRequest-first signature.
		/// </summary>
		static IntPtr id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onRequestFailure' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='boolean']]"
		[Register ("onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V", "GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler")]
		public virtual unsafe void OnRequestFailure (global::Com.Facebook.Imagepipeline.Request.ImageRequest? request, string? requestId, global::Java.Lang.Throwable? throwable, bool isPrefetch)
		{
			if (id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
				id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V");
			// Only requestId needs a new Java string. The request and throwable go in by their
			// wrappers' handles, and isPrefetch goes in by value.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [4];
			// JValue(request) uses the wrapper's existing handle, so no reference is created for
			// it.
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_requestId);
			__args [2] = new JValue (throwable);
			// The flag is stored as a boolean JValue in the last slot, matching the Z in the
			// signature.
			__args [3] = new JValue (isPrefetch);
			try {

				// Uses the same exact-type check as elsewhere. A subclass reaches the Java base
				// implementation without going back into its own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V"), __args);
			} finally {
				// Deletes the one string reference this method created.
				JNIEnv.DeleteLocalRef (native_requestId);
				// Keeps request and throwable reachable until the call is done, because their
				// handles were used without new references.
				GC.KeepAlive (request);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onRequestStart.
		/// </summary>
		static Delegate cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnRequestStart. It is cast to _JniMarshal_PPLLLZ_V because it takes three
		/// handles and a bool.
		/// </summary>
		static Delegate GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler ()
		{
			if (cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == null)
				cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z);
			return cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point for Java calls to onRequestStart. It receives the request, a caller context
		/// of any Java type, the request ID and the prefetch flag.
		/// </summary>
		static void n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContext, IntPtr native_requestId, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the request handle as an ImageRequest without taking it.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest? request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			// The caller context is wrapped as a plain Java.Lang.Object, since the Java parameter
			// is java.lang.Object.
			global::Java.Lang.Object? callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values to the virtual method, where a managed override can handle
			// the request start.
			__this.OnRequestStart (request!, callerContext!, requestId!, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestStart, resolved on the first managed call.
		/// </summary>
		static IntPtr id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onRequestStart' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V", "GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnRequestStart (global::Com.Facebook.Imagepipeline.Request.ImageRequest? request, global::Java.Lang.Object? callerContext, string? requestId, bool isPrefetch)
		{
			if (id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == IntPtr.Zero)
				id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V");
			// As in OnRequestFailure, only the request ID string needs a new local reference here.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			// Four slots in signature order: request, callerContext, requestId, isPrefetch.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (request);
			// The caller context is passed by its wrapper's handle, so nothing is created or
			// deleted for it.
			__args [1] = new JValue (callerContext);
			__args [2] = new JValue (native_requestId);
			__args [3] = new JValue (isPrefetch);
			try {

				// A virtual call for an exact BaseRequestListener, and a nonvirtual call to the
				// base Java method for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Releases the request ID string after the call.
				JNIEnv.DeleteLocalRef (native_requestId);
				// Keeps the request and caller context wrappers alive through the call, because
				// their handles were used directly.
				GC.KeepAlive (request);
				GC.KeepAlive (callerContext);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onRequestSuccess.
		/// </summary>
		static Delegate cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnRequestSuccess, cast to _JniMarshal_PPLLZ_V for two handles followed by
		/// a bool.
		/// </summary>
		static Delegate GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler ()
		{
			if (cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == null)
				cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z);
			return cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls onRequestSuccess with a request, its ID and the prefetch
		/// flag.
		/// </summary>
		static void n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed ImageRequest wrapper, leaving the reference owned by Java.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest? request = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override is notified of success.
			__this.OnRequestSuccess (request!, requestId!, isPrefetch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestSuccess, cached after the first lookup.
		/// </summary>
		static IntPtr id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onRequestSuccess' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V", "GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnRequestSuccess (global::Com.Facebook.Imagepipeline.Request.ImageRequest? request, string? requestId, bool isPrefetch)
		{
			if (id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == IntPtr.Zero)
				id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V");
			// The request ID is the only argument turned into a new local reference.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			// Three slots: request, requestId, isPrefetch.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_requestId);
			__args [2] = new JValue (isPrefetch);
			try {

				// Uses the exact-type check to pick a virtual or nonvirtual Java call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Deletes the request ID string reference after the call.
				JNIEnv.DeleteLocalRef (native_requestId);
				// Keeps the request wrapper alive until its handle is no longer needed by the
				// call.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Caches the connector delegate for onUltimateProducerReached.
		/// </summary>
		static Delegate cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnUltimateProducerReached, cast to _JniMarshal_PPLLZ_V for two string
		/// handles and a bool.
		/// </summary>
		static Delegate GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls onUltimateProducerReached. The successful flag arrives as a
		/// bool and needs no conversion.
		/// </summary>
		static void n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, bool successful)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies both strings without taking their handles.
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string? producerName = Android.Runtime.JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method with the flag unchanged.
			__this.OnUltimateProducerReached (requestId!, producerName!, successful);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onUltimateProducerReached, resolved once.
		/// </summary>
		static IntPtr id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='onUltimateProducerReached' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnUltimateProducerReached (string? requestId, string? producerName, bool successful)
		{
			if (id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Both strings become local references owned by this method.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_producerName = JNIEnv.NewString (producerName);
			// Three slots: requestId, producerName, successful.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_producerName);
			// The flag is passed by value as a boolean JValue.
			__args [2] = new JValue (successful);
			try {

				// Follows the same dispatch rule as the other callbacks, so a subclass reaches the
				// base Java implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Deletes the two string references after the call.
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_producerName);
			}
		}

		/// <summary>
		/// Caches the connector delegate for requiresExtraMap. This is the only callback here that
		/// returns a value.
		/// </summary>
		static Delegate cb_requiresExtraMap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RequiresExtraMap. It is cast to _JniMarshal_PPL_Z because the entry point
		/// returns a bool instead of void.
		/// </summary>
		static Delegate GetRequiresExtraMap_Ljava_lang_String_Handler ()
		{
			if (cb_requiresExtraMap_Ljava_lang_String_ == null)
				cb_requiresExtraMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresExtraMap_Ljava_lang_String_);
			return cb_requiresExtraMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java asks requiresExtraMap. The managed method's answer is returned to
		/// Java as the call's result.
		/// </summary>
		static bool n_RequiresExtraMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.BaseRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the request ID without taking its handle.
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			// A managed override of RequiresExtraMap decides the value Java receives.
			bool __ret = __this.RequiresExtraMap (requestId!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requiresExtraMap, whose signature ends in Z for a boolean result.
		/// </summary>
		static IntPtr id_requiresExtraMap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='BaseRequestListener']/method[@name='requiresExtraMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requiresExtraMap", "(Ljava/lang/String;)Z", "GetRequiresExtraMap_Ljava_lang_String_Handler")]
		public virtual unsafe bool RequiresExtraMap (string? requestId)
		{
			// Resolved against class_ref on the first managed call and reused afterwards.
			if (id_requiresExtraMap_Ljava_lang_String_ == IntPtr.Zero)
				id_requiresExtraMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requiresExtraMap", "(Ljava/lang/String;)Z");
			// The request ID becomes a local reference, which the finally block deletes.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			try {
				// __rsval holds the Java result from whichever call branch runs.
				bool __rsval;
				// Uses the same exact-type rule, with the Boolean call variants so the Java return
				// value comes back.
				if (((object) this).GetType () == ThresholdType)
					__rsval = JNIEnv.CallBooleanMethod (Handle,  id_requiresExtraMap_Ljava_lang_String_, __args);
				else
					__rsval = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requiresExtraMap", "(Ljava/lang/String;)Z"), __args);
				// Returning inside the try still runs the finally block, so the string reference
				// is deleted after the result has been read.
				return __rsval;
			} finally {
				// Releases the request ID string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

	}
}
