/*
 * Exposes the Java RequestLoggingListener to .NET: managed code can create one, call its callbacks
 * through JNI, and subclass it to override them. Calls travel two ways. A public virtual method
 * turns its arguments into JNI values, calls the Java method and then frees the local references
 * it made. When Java calls a method a managed subclass overrides, the call arrives at a static n_
 * method, which wraps the raw handles as managed objects and calls the virtual method. All members
 * share the lazily filled class handle, and each callback keeps its own cached method ID and
 * delegate, so class_ref resolves before any method ID is looked up.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Request;
using Java.Lang;
using Java.Util;

namespace Com.Facebook.Imagepipeline.Listener {
  /// <summary>
  /// Register ties this type to the Java class named in the string. DoNotGenerateAcw keeps the
  /// build from creating a Java wrapper class for this type itself, because the named Java class
  /// already exists; managed subclasses still get wrappers of their own.
  /// </summary>
  [Register ("com/facebook/imagepipeline/listener/RequestLoggingListener", DoNotGenerateAcw=true)]
  public class RequestLoggingListener : Java.Lang.Object {
    /// <summary>
    /// Handle of the Java class, zero until class_ref is first read; FindClass fills it through the
    /// ref argument and hands back the stored value on later reads.
    /// </summary>
    internal     static IntPtr java_class_handle;
    /// <summary>
    /// Every JNI lookup in this class goes through this property, so the first member used pays for
    /// the class lookup once and later calls reuse the cached handle; new hides the inherited
    /// member of the same name.
    /// </summary>
    internal new static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/facebook/imagepipeline/listener/RequestLoggingListener", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType mark where this binding's own Java implementation lives;
    /// each method compares GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// For a plain RequestLoggingListener, GetType() equals this value and calls dispatch
    /// virtually; for any managed subclass the two differ, and calls go nonvirtually to this
    /// class's Java methods.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (RequestLoggingListener); }
    }

    /// <summary>
    /// Used by the runtime to wrap a Java object that already exists; transfer says whether this
    /// wrapper takes over the given reference or leaves it with the caller.
    /// </summary>
    protected RequestLoggingListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Cached JNI ID of the Java no-argument constructor, looked up only on the path that
    /// constructs this exact type.
    /// </summary>
    static IntPtr id_ctor;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/constructor[@name='RequestLoggingListener' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe RequestLoggingListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle here means a Java object is already attached to this wrapper, so
      // creating another would leave two Java objects behind one managed instance.
      if (Handle != IntPtr.Zero)
        return;

      // A managed subclass must be backed by its own Java wrapper class rather than the base Java
      // class, or Java calls to its overridden methods would never reach managed code; passing
      // GetType() lets StartCreateInstance find that class and its "()V" constructor.
      if (GetType () != typeof (RequestLoggingListener)) {
        SetHandle (
            JNIEnv.StartCreateInstance (GetType (), "()V"),
            JniHandleOwnership.TransferLocalRef);
        // The start/finish split allocates the Java object and attaches it to this wrapper before
        // the Java constructor runs, so a callback made during construction can already find this
        // managed instance.
        JNIEnv.FinishCreateInstance (Handle, "()V");
        return;
      }

      // The constructor ID is looked up on the first exact-type construction and reused for every
      // later one.
      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      // TransferLocalRef gives the fresh local reference to the wrapper, which takes charge of
      // releasing it, so this constructor deletes nothing itself.
      SetHandle (
          JNIEnv.StartCreateInstance (class_ref, id_ctor),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
    }

    /// <summary>
    /// Delegate Java invokes for onProducerEvent on a managed subclass; null until the connector
    /// below first runs, then reused.
    /// </summary>
    static Delegate cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnProducerEvent; the runtime calls it when
    /// binding native methods for a managed subclass, and the delegate it returns becomes the Java
    /// method's native implementation.
    /// </summary>
    static Delegate GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
      // JNINativeWrapper.CreateDelegate wraps the static n_ method so the runtime can call it from
      // Java; caching the result means later registrations reuse one delegate instead of wrapping
      // again.
      if (cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
        cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
      return cb_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// Entry point from Java: after jnienv come the receiver and the three string arguments, all
    /// references owned by the JNI caller, which is why every conversion below uses DoNotTransfer.
    /// </summary>
    static void n_OnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_producerEventName)
    {
      // Finds the managed wrapper attached to the Java receiver, which on this path is the
      // subclass instance whose override should run.
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Each string is copied out as a .NET string; DoNotTransfer leaves the Java reference with
      // the caller, so nothing is deleted here.
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      string? producerEventName = JNIEnv.GetString (native_producerEventName, JniHandleOwnership.DoNotTransfer);
      // Calling the virtual method dispatches to the managed override. The ! operators only
      // silence nullable warnings and check nothing, so a null from Java arrives as null.
      __this.OnProducerEvent (requestId!, producerName!, producerEventName!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onProducerEvent on this class's Java type, zero until the first exact-type
    /// call fills it.
    /// </summary>
    static IntPtr id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onProducerEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
    [Register ("onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe void OnProducerEvent (string requestId, string producerName, string producerEventName)
    {
      if (id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
        id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
      // Each NewString creates a local reference to a Java copy of the string; all three are
      // released in the finally block, even when the Java call throws.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      IntPtr native_producerEventName = JNIEnv.NewString (producerEventName);
      try {
        // stackalloc keeps the argument array on the stack for this call only; the JValue order
        // must match the parameter order in the signature string, here request ID, producer name
        // and event name.
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        __args [2] = new JValue (native_producerEventName);
        // Exact type: a plain virtual call. Subclass: a virtual call would land in the subclass's
        // Java wrapper and route back into the managed override, and an override calling base
        // would loop, so the nonvirtual call runs this class's Java method directly; that path
        // looks up its method ID on every call.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onProducerEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
      } finally {
        // Local references pile up until the native frame returns; deleting them here keeps
        // repeated calls on a long-lived thread within the local reference limit.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
        JNIEnv.DeleteLocalRef (native_producerEventName);
      }
    }

    /// <summary>
    /// Delegate for onProducerFinishWithCancellation in managed subclasses, created by the
    /// connector below on first request and reused after.
    /// </summary>
    static Delegate cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnProducerFinishWithCancellation; its delegate
    /// forwards Java's call to the static method below.
    /// </summary>
    static Delegate GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
    {
      if (cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
        cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
      return cb_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
    }

    /// <summary>
    /// Java entry point whose third argument is a java.util.Map handle rather than a string.
    /// </summary>
    static void n_OnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      // FromJniHandle presents the Java Map as an IDictionary<string, string>; DoNotTransfer
      // leaves the original reference owned by the JNI caller.
      global::System.Collections.Generic.IDictionary<string, string>? extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
      __this.OnProducerFinishWithCancellation (requestId!, producerName!, extraMap!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onProducerFinishWithCancellation, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onProducerFinishWithCancellation' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
    [Register ("onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
    public virtual unsafe void OnProducerFinishWithCancellation (string requestId, string producerName, System.Collections.Generic.IDictionary<string, string> extraMap)
    {
      if (id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
        id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      // ToLocalJniHandle turns the managed dictionary into a local reference to a Java Map, which
      // the finally block releases along with the two strings.
      IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        __args [2] = new JValue (native_extraMap);
        // Same dispatch choice as in every callback: virtual for the exact type, nonvirtual to
        // this class's Java method for a subclass.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithCancellation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithCancellation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
      } finally {
        // All three local references made above are deleted whether or not the Java call returned
        // normally.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
        JNIEnv.DeleteLocalRef (native_extraMap);
        // KeepAlive holds the dictionary reachable until after the Java call, since once converted
        // only a raw handle refers to it and nothing else in this method would keep it from being
        // collected.
        GC.KeepAlive (extraMap);
      }
    }

    /// <summary>
    /// Delegate for onProducerFinishWithFailure in managed subclasses; it takes one more reference
    /// argument than the other producer-finish callbacks.
    /// </summary>
    static Delegate cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnProducerFinishWithFailure, called when a
    /// managed subclass's native methods are bound.
    /// </summary>
    static Delegate GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler ()
    {
      if (cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == null)
        cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_);
      return cb_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
    }

    /// <summary>
    /// Java entry point: after the receiver come two strings, a Throwable and a Map, each still
    /// owned by the JNI caller.
    /// </summary>
    static void n_OnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_throwable, IntPtr native_extraMap)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      // GetObject finds or creates a managed wrapper for the Java throwable without taking over
      // its reference.
      global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
      // The extra map is wrapped as a dictionary just as in the cancellation and success
      // callbacks.
      global::System.Collections.Generic.IDictionary<string, string>? extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
      __this.OnProducerFinishWithFailure (requestId!, producerName!, throwable!, extraMap!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onProducerFinishWithFailure, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onProducerFinishWithFailure' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.util.Map']]"
    [Register ("onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", "GetOnProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_Handler")]
    public virtual unsafe void OnProducerFinishWithFailure (string requestId, string producerName, Java.Lang.Throwable throwable, System.Collections.Generic.IDictionary<string, string> extraMap)
    {
      if (id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ == IntPtr.Zero)
        id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V");
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      // Only the two strings and the map get new local references; the throwable is passed through
      // its own handle below.
      IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
      try {
        // Four entries, in signature order: request ID, producer name, throwable, map.
        JValue* __args = stackalloc JValue [4];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        // A JValue built from the Throwable uses the handle the wrapper already holds, so no local
        // reference is made or deleted for it; the wrapper must instead stay alive, which the
        // KeepAlive further down ensures.
        __args [2] = new JValue (throwable);
        __args [3] = new JValue (native_extraMap);
        // Virtual call for the exact type, nonvirtual call into this class's Java method for a
        // subclass.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Ljava_util_Map_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V"), __args);
      } finally {
        // Releases the three local references created before the try block.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
        JNIEnv.DeleteLocalRef (native_extraMap);
        // Keeps the throwable and dictionary reachable until the Java call has finished with the
        // handles taken from them.
        GC.KeepAlive (throwable);
        GC.KeepAlive (extraMap);
      }
    }

    /// <summary>
    /// Delegate for onProducerFinishWithSuccess in managed subclasses, built once by the connector
    /// below and then reused.
    /// </summary>
    static Delegate cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnProducerFinishWithSuccess.
    /// </summary>
    static Delegate GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
    {
      if (cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
        cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
      return cb_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
    }

    /// <summary>
    /// Java entry point: the receiver, two strings and a Map handle, all owned by the caller.
    /// </summary>
    static void n_OnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, IntPtr native_extraMap)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      // The map arrives as an IDictionary<string, string>, with its reference left to the JNI
      // caller.
      global::System.Collections.Generic.IDictionary<string, string>? extraMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_extraMap, JniHandleOwnership.DoNotTransfer);
      __this.OnProducerFinishWithSuccess (requestId!, producerName!, extraMap!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onProducerFinishWithSuccess, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onProducerFinishWithSuccess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
    [Register ("onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetOnProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
    public virtual unsafe void OnProducerFinishWithSuccess (string requestId, string producerName, System.Collections.Generic.IDictionary<string, string> extraMap)
    {
      if (id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
        id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      // The dictionary becomes a local Java Map reference, released in the finally block.
      IntPtr native_extraMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (extraMap);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        __args [2] = new JValue (native_extraMap);
        // Same virtual or nonvirtual choice as the other callbacks, keyed on GetType() against
        // ThresholdType.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onProducerFinishWithSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerFinishWithSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
      } finally {
        // Frees the two string references and the map reference in every outcome.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
        JNIEnv.DeleteLocalRef (native_extraMap);
        // Keeps the dictionary alive until the call has finished with its converted handle.
        GC.KeepAlive (extraMap);
      }
    }

    /// <summary>
    /// Delegate for onProducerStart, the producer callback with only the two string arguments.
    /// </summary>
    static Delegate cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnProducerStart.
    /// </summary>
    static Delegate GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
      if (cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == null)
        cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_);
      return cb_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// Java entry point: receiver plus request ID and producer name, both references owned by the
    /// caller.
    /// </summary>
    static void n_OnProducerStart_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      // Hands both strings to the virtual method so a managed override runs.
      __this.OnProducerStart (requestId!, producerName!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onProducerStart, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onProducerStart_Ljava_lang_String_Ljava_lang_String_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onProducerStart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register ("onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnProducerStart_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe void OnProducerStart (string requestId, string producerName)
    {
      if (id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
        id_onProducerStart_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V");
      // Two new local references, one per string, released in the finally block.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      try {
        // Two entries: request ID, then producer name.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        // Virtual dispatch for the exact type, nonvirtual into this class's Java method for a
        // subclass.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onProducerStart_Ljava_lang_String_Ljava_lang_String_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProducerStart", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
      } finally {
        // Deletes both string references after the Java call, even one that threw.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
      }
    }

    /// <summary>
    /// Delegate for onRequestCancellation, which takes a single string.
    /// </summary>
    static Delegate cb_onRequestCancellation_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnRequestCancellation.
    /// </summary>
    static Delegate GetOnRequestCancellation_Ljava_lang_String_Handler ()
    {
      if (cb_onRequestCancellation_Ljava_lang_String_ == null)
        cb_onRequestCancellation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestCancellation_Ljava_lang_String_);
      return cb_onRequestCancellation_Ljava_lang_String_;
    }

    /// <summary>
    /// Java entry point: receiver and request ID only.
    /// </summary>
    static void n_OnRequestCancellation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      __this.OnRequestCancellation (requestId!);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onRequestCancellation, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onRequestCancellation_Ljava_lang_String_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onRequestCancellation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("onRequestCancellation", "(Ljava/lang/String;)V", "GetOnRequestCancellation_Ljava_lang_String_Handler")]
    public virtual unsafe void OnRequestCancellation (string requestId)
    {
      if (id_onRequestCancellation_Ljava_lang_String_ == IntPtr.Zero)
        id_onRequestCancellation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRequestCancellation", "(Ljava/lang/String;)V");
      // The request ID string is the only local reference this method creates and must delete.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_requestId);
        // Virtual call for the exact type; for a subclass, a nonvirtual call to this class's Java
        // method avoids looping back into the override.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onRequestCancellation_Ljava_lang_String_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestCancellation", "(Ljava/lang/String;)V"), __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_requestId);
      }
    }

    /// <summary>
    /// Delegate for onRequestFailure, whose last parameter is a boolean value rather than a
    /// reference.
    /// </summary>
    static Delegate cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnRequestFailure.
    /// </summary>
    static Delegate GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
    {
      if (cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
        cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z);
      return cb_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
    }

    /// <summary>
    /// isPrefetch arrives as a plain bool, so unlike the three handles it needs no conversion.
    /// </summary>
    static void n_OnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, IntPtr native_throwable, bool isPrefetch)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // GetObject<ImageRequest> gives a managed ImageRequest wrapper for the Java request, leaving
      // its reference with the caller.
      ImageRequest? request = global::Java.Lang.Object.GetObject<ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
      __this.OnRequestFailure (request!, requestId!, throwable!, isPrefetch);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onRequestFailure, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onRequestFailure' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='boolean']]"
    [Register ("onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V", "GetOnRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_ZHandler")]
    public virtual unsafe void OnRequestFailure (Com.Facebook.Imagepipeline.Request.ImageRequest request, string requestId, Java.Lang.Throwable throwable, bool isPrefetch)
    {
      if (id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
        id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V");
      // Only the request ID needs a new local reference; the request and throwable go in through
      // handles their wrappers already hold.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      try {
        JValue* __args = stackalloc JValue [4];
        __args [0] = new JValue (request);
        __args [1] = new JValue (native_requestId);
        __args [2] = new JValue (throwable);
        // The boolean is stored in the JValue directly as a JNI boolean.
        __args [3] = new JValue (isPrefetch);
        // Same dispatch choice as elsewhere, using GetType() against ThresholdType.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onRequestFailure_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Ljava_lang_Throwable_Z, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailure", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Ljava/lang/Throwable;Z)V"), __args);
      } finally {
        // Deletes the one string reference, then keeps the request and throwable wrappers alive
        // until the Java call is done with their handles.
        JNIEnv.DeleteLocalRef (native_requestId);
        GC.KeepAlive (request);
        GC.KeepAlive (throwable);
      }
    }

    /// <summary>
    /// Delegate for onRequestStart, which takes an ImageRequest, a caller context object, a string
    /// and a boolean.
    /// </summary>
    static Delegate cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnRequestStart.
    /// </summary>
    static Delegate GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler ()
    {
      if (cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == null)
        cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z);
      return cb_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
    }

    /// <summary>
    /// Java entry point: three handles plus the isPrefetch value, in the same order as the Java
    /// signature.
    /// </summary>
    static void n_OnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContextObject, IntPtr native_requestId, bool isPrefetch)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      ImageRequest? request = global::Java.Lang.Object.GetObject<ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
      // The caller context is declared as java.lang.Object, so it is wrapped as a general
      // Java.Lang.Object.
      global::Java.Lang.Object? callerContextObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContextObject, JniHandleOwnership.DoNotTransfer);
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      __this.OnRequestStart (request!, callerContextObject!, requestId!, isPrefetch);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onRequestStart, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onRequestStart' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
    [Register ("onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V", "GetOnRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_ZHandler")]
    public virtual unsafe void OnRequestStart (Com.Facebook.Imagepipeline.Request.ImageRequest request, Java.Lang.Object callerContextObject, string requestId, bool isPrefetch)
    {
      if (id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z == IntPtr.Zero)
        id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V");
      // The request ID is the only new local reference; the other object arguments pass their
      // existing handles.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      try {
        JValue* __args = stackalloc JValue [4];
        __args [0] = new JValue (request);
        // A JValue built from callerContextObject reads the handle that object already holds.
        __args [1] = new JValue (callerContextObject);
        __args [2] = new JValue (native_requestId);
        __args [3] = new JValue (isPrefetch);
        // Virtual dispatch for the exact type, nonvirtual for a managed subclass.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onRequestStart_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Ljava_lang_String_Z, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestStart", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Ljava/lang/String;Z)V"), __args);
      } finally {
        // After freeing the string reference, KeepAlive holds the request and caller context until
        // the call has finished with their handles.
        JNIEnv.DeleteLocalRef (native_requestId);
        GC.KeepAlive (request);
        GC.KeepAlive (callerContextObject);
      }
    }

    /// <summary>
    /// Delegate for onRequestSuccess: an ImageRequest, a request ID and a boolean.
    /// </summary>
    static Delegate cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnRequestSuccess.
    /// </summary>
    static Delegate GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler ()
    {
      if (cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == null)
        cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z);
      return cb_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
    }

    /// <summary>
    /// Java entry point; the request and ID are caller-owned handles, isPrefetch a plain value.
    /// </summary>
    static void n_OnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_requestId, bool isPrefetch)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      ImageRequest? request = global::Java.Lang.Object.GetObject<ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      __this.OnRequestSuccess (request!, requestId!, isPrefetch);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onRequestSuccess, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onRequestSuccess' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
    [Register ("onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V", "GetOnRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_ZHandler")]
    public virtual unsafe void OnRequestSuccess (Com.Facebook.Imagepipeline.Request.ImageRequest request, string requestId, bool isPrefetch)
    {
      if (id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z == IntPtr.Zero)
        id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V");
      // One local reference, for the request ID string.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (request);
        __args [1] = new JValue (native_requestId);
        // The boolean goes into the last JValue unchanged.
        __args [2] = new JValue (isPrefetch);
        // Exact type calls virtually; a subclass calls this class's Java method nonvirtually.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onRequestSuccess_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Z, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSuccess", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Z)V"), __args);
      } finally {
        // Frees the string reference and keeps the request wrapper alive until the call has
        // returned.
        JNIEnv.DeleteLocalRef (native_requestId);
        GC.KeepAlive (request);
      }
    }

    /// <summary>
    /// Delegate for onUltimateProducerReached: two strings and a boolean.
    /// </summary>
    static Delegate cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on OnUltimateProducerReached.
    /// </summary>
    static Delegate GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler ()
    {
      if (cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == null)
        cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z);
      return cb_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
    }

    /// <summary>
    /// Java entry point; successful arrives as a value, the two strings as caller-owned references.
    /// </summary>
    static void n_OnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_producerName, bool successful)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
      string? producerName = JNIEnv.GetString (native_producerName, JniHandleOwnership.DoNotTransfer);
      __this.OnUltimateProducerReached (requestId!, producerName!, successful);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onUltimateProducerReached, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='onUltimateProducerReached' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
    [Register ("onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_ZHandler")]
    public virtual unsafe void OnUltimateProducerReached (string requestId, string producerName, bool successful)
    {
      if (id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
        id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V");
      // Two local string references, both released in the finally block.
      IntPtr native_requestId = JNIEnv.NewString (requestId);
      IntPtr native_producerName = JNIEnv.NewString (producerName);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (native_requestId);
        __args [1] = new JValue (native_producerName);
        // successful is stored as a JNI boolean in the third entry.
        __args [2] = new JValue (successful);
        // Same virtual or nonvirtual choice as the other callbacks.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_onUltimateProducerReached_Ljava_lang_String_Ljava_lang_String_Z, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUltimateProducerReached", "(Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
      } finally {
        // Deletes both string references in every outcome.
        JNIEnv.DeleteLocalRef (native_requestId);
        JNIEnv.DeleteLocalRef (native_producerName);
      }
    }

    /// <summary>
    /// Delegate for requiresExtraMap, the only callback here that returns a value instead of void.
    /// </summary>
    static Delegate cb_requiresExtraMap_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on RequiresExtraMap.
    /// </summary>
    static Delegate GetRequiresExtraMap_Ljava_lang_String_Handler ()
    {
      if (cb_requiresExtraMap_Ljava_lang_String_ == null)
        cb_requiresExtraMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresExtraMap_Ljava_lang_String_);
      return cb_requiresExtraMap_Ljava_lang_String_;
    }

    /// <summary>
    /// Java entry point: the managed override's answer is handed straight back to Java as the
    /// method's boolean result.
    /// </summary>
    static bool n_RequiresExtraMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
    {
      RequestLoggingListener __this = global::Java.Lang.Object.GetObject<RequestLoggingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
      // The virtual call lets a managed override decide the result for the given id.
      bool __ret = __this.RequiresExtraMap (id!);
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for requiresExtraMap, filled on the first exact-type call.
    /// </summary>
    static IntPtr id_requiresExtraMap_Ljava_lang_String_;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/class[@name='RequestLoggingListener']/method[@name='requiresExtraMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("requiresExtraMap", "(Ljava/lang/String;)Z", "GetRequiresExtraMap_Ljava_lang_String_Handler")]
    public virtual unsafe bool RequiresExtraMap (string id)
    {
      if (id_requiresExtraMap_Ljava_lang_String_ == IntPtr.Zero)
        id_requiresExtraMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requiresExtraMap", "(Ljava/lang/String;)Z");
      // The id string is the one local reference to release.
      IntPtr native_id = JNIEnv.NewString (id);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_id);
        bool __ret;
        // Same dispatch choice, using the boolean-returning JNI calls so the Java result comes
        // back.
        if (GetType () == ThresholdType)
          __ret = JNIEnv.CallBooleanMethod  (Handle, id_requiresExtraMap_Ljava_lang_String_, __args);
        else
          __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requiresExtraMap", "(Ljava/lang/String;)Z"), __args);
        // Returning from inside try still runs the finally block, so the string reference is freed
        // after the result has been read.
        return __ret;
      } finally {
        JNIEnv.DeleteLocalRef (native_id);
      }
    }
  }
}
