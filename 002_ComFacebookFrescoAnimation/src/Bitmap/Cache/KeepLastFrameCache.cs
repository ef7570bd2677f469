/*
 * Exposes a Java frame cache from the Fresco animation library to .NET through JNI, and lets .NET
 * subclasses override its methods. Each Java method has four parts. A cached method ID and a
 * public virtual member that packs the arguments and calls into Java. A static n_ callback that
 * Java reaches when a .NET subclass overrides the method. A lazily built delegate getter, named in
 * the Register attribute, that lets the runtime bind that callback. Calls on an exact
 * KeepLastFrameCache dispatch virtually, while calls from subclasses go nonvirtually to the Java
 * implementation. The two events share one listener implementor, which is handed to
 * setFrameCacheListener.
 */
using System;
using Android.Runtime;
using Com.Facebook.Fresco.Animation.Bitmap;
using Com.Facebook.Fresco.Animation.Bitmap.Cache;
using Com.Facebook.Common.References;

namespace Com.Facebook.Fresco.Animation.Bitmap.Cache {
	/// <summary>
	/// Binds this type to the Java class named here. DoNotGenerateAcw=true means no separate Java
	/// wrapper class is produced for this type, while a .NET subclass still gets one so Java can
	/// reach its overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/cache/KeepLastFrameCache", DoNotGenerateAcw=true)]
	public class KeepLastFrameCache : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. The new modifier hides the
		/// base field of the same name, so this binding keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first access and returns the stored
				// handle afterwards, so all the method-ID lookups below share one class lookup.
				return JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/cache/KeepLastFrameCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any .NET
		/// subclass. Every member compares GetType() with ThresholdType to choose between virtual
		/// and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KeepLastFrameCache); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected KeepLastFrameCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is resolved on the first construction
		/// of the exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/constructor[@name='KeepLastFrameCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KeepLastFrameCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, for example when
			// Java created the object and the runtime is activating its .NET side. Creating a
			// second Java instance here would orphan that binding, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object must be an instance of the subclass's own
				// Java wrapper class rather than the base class, or Java would never reach the
				// subclass's overrides. So creation goes through the managed type instead of
				// class_ref.
				if (GetType () != typeof (KeepLastFrameCache)) {
					// TransferLocalRef hands the local reference from StartCreateInstance over to
					// this object, which keeps its own reference and releases the local one.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance yields the new object's reference and
					// FinishCreateInstance runs its "()V" constructor, so SetHandle has bound this
					// peer before the Java constructor body executes.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type only: the constructor ID is looked up once and cached in the static
				// field for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, but against class_ref with the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for n_GetSizeInBytes. It is built once and reused every time the
		/// getSizeInBytes override is registered.
		/// </summary>
		static Delegate cb_getSizeInBytes;
		static IntPtr id_getSizeInBytes;
		/// <summary>
		/// The Register attribute on SizeInBytes names this getter. The runtime calls it when
		/// binding a .NET subclass that overrides the property, so that Java's getSizeInBytes lands
		/// in n_GetSizeInBytes.
		/// </summary>
		static Delegate GetGetSizeInBytesHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback for the JNI boundary, adding the
			// runtime's exception handling around it.
			if (cb_getSizeInBytes == null)
				cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSizeInBytes);
			return cb_getSizeInBytes;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this is the Java object, mapped back to its
		/// .NET peer with DoNotTransfer because that reference belongs to the JNI caller and must
		/// not be released here.
		/// </summary>
		static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a subclass override supplies the int that Java
			// receives.
			return __this.SizeInBytes;
		}

		/// <summary>
		/// The Java descriptor "()I" means no parameters and an int result, which is why the call
		/// below uses CallIntMethod.
		/// </summary>
		public virtual unsafe int SizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='getSizeInBytes' and count(parameter)=0]"
			[Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler")]
			get {
				if (id_getSizeInBytes == IntPtr.Zero)
					id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
				try {

					// Exact type: a normal virtual call. Subclass: the call must be nonvirtual on
					// the Java class, because a virtual call would route back through
					// n_GetSizeInBytes into the override, and an override that calls base would
					// then loop. The nonvirtual branch looks up its method ID on every call
					// instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static state for clear: the callback delegate and the Java method ID, both filled lazily
		/// on first use.
		/// </summary>
		static Delegate cb_clear;
		static IntPtr id_clear;
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual Clear, so a .NET override runs when Java calls clear on a
			// subclass instance.
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The method ID is cached after the first call. A failed lookup leaves the field zero,
			// so the next call tries again.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {

				// Same dispatch rule as SizeInBytes: virtual for the exact type, nonvirtual on
				// ThresholdClass for subclasses so the override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}

		static Delegate cb_contains_I;
		static IntPtr id_contains_I;
		static Delegate GetContains_IHandler ()
		{
			if (cb_contains_I == null)
				cb_contains_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Contains_I);
			return cb_contains_I;
		}

		/// <summary>
		/// frameNumber arrives as a plain JNI int and needs no conversion. The bool result goes
		/// back to Java as a JNI boolean.
		/// </summary>
		static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Contains (frameNumber);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("contains", "(I)Z", "GetContains_IHandler")]
		public virtual unsafe bool Contains (int frameNumber)
		{
			// The descriptor "(I)Z" declares one int parameter and a boolean result, matching
			// CallBooleanMethod below.
			if (id_contains_I == IntPtr.Zero)
				id_contains_I = JNIEnv.GetMethodID (class_ref, "contains", "(I)Z");
			try {
				// Arguments are packed into a stack-allocated JValue array in Java signature
				// order. The array lives only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameNumber);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_contains_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_getBitmapToReuseForFrame_III;
		static IntPtr id_getBitmapToReuseForFrame_III;
		static Delegate GetGetBitmapToReuseForFrame_IIIHandler ()
		{
			if (cb_getBitmapToReuseForFrame_III == null)
				cb_getBitmapToReuseForFrame_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetBitmapToReuseForFrame_III);
			return cb_getBitmapToReuseForFrame_III;
		}

		static IntPtr n_GetBitmapToReuseForFrame_III (IntPtr jnienv, IntPtr native__this, int frameNumber, int width, int height)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the returned .NET wrapper into a JNI local reference handed
			// back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmapToReuseForFrame (frameNumber, width, height));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='getBitmapToReuseForFrame' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;", "GetGetBitmapToReuseForFrame_IIIHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetBitmapToReuseForFrame (int frameNumber, int width, int height)
		{
			// The descriptor "(III)Lcom/facebook/common/references/CloseableReference;" reads as
			// three int parameters followed by an object result of that class. For example, frame
			// 3 at 200×100 becomes the slots 3, 200, 100 in that order.
			if (id_getBitmapToReuseForFrame_III == IntPtr.Zero)
				id_getBitmapToReuseForFrame_III = JNIEnv.GetMethodID (class_ref, "getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;");
			try {
				// The slot order must match the descriptor. Swapping width and height here would
				// silently pass the wrong sizes to Java.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (frameNumber);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);

				// The Java result is a local reference. GetObject with TransferLocalRef wraps it
				// and takes ownership, so the local reference is released instead of piling up in
				// the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getBitmapToReuseForFrame_III, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as getBitmapToReuseForFrame, but with a single int argument and the same
		/// CloseableReference result type.
		/// </summary>
		static Delegate cb_getCachedFrame_I;
		static IntPtr id_getCachedFrame_I;
		static Delegate GetGetCachedFrame_IHandler ()
		{
			if (cb_getCachedFrame_I == null)
				cb_getCachedFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCachedFrame_I);
			return cb_getCachedFrame_I;
		}

		static IntPtr n_GetCachedFrame_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever CloseableReference the virtual GetCachedFrame returns, including an
			// override's, is converted to a local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetCachedFrame (frameNumber));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='getCachedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetCachedFrame_IHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetCachedFrame (int frameNumber)
		{
			// The descriptor "(I)Lcom/facebook/common/references/CloseableReference;" declares one
			// int, frameNumber, and an object result.
			if (id_getCachedFrame_I == IntPtr.Zero)
				id_getCachedFrame_I = JNIEnv.GetMethodID (class_ref, "getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameNumber);

				// Ownership of the returned local reference passes to the wrapper, as in
				// GetBitmapToReuseForFrame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getCachedFrame_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static callback and method-ID cache for getFallbackFrame, which has the same shape as
		/// getCachedFrame.
		/// </summary>
		static Delegate cb_getFallbackFrame_I;
		static IntPtr id_getFallbackFrame_I;
		static Delegate GetGetFallbackFrame_IHandler ()
		{
			if (cb_getFallbackFrame_I == null)
				cb_getFallbackFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFallbackFrame_I);
			return cb_getFallbackFrame_I;
		}

		static IntPtr n_GetFallbackFrame_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getFallbackFrame call through the virtual method, so a subclass can
			// supply a different frame.
			return JNIEnv.ToLocalJniHandle (__this.GetFallbackFrame (frameNumber));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='getFallbackFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetFallbackFrame_IHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetFallbackFrame (int frameNumber)
		{
			if (id_getFallbackFrame_I == IntPtr.Zero)
				id_getFallbackFrame_I = JNIEnv.GetMethodID (class_ref, "getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameNumber);

				// Same virtual-or-nonvirtual choice as the other members, keyed on whether the
				// runtime type is exactly KeepLastFrameCache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getFallbackFrame_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The long names encode the Java parameter list (int, CloseableReference, int), so that
		/// overloads with other parameters would get distinct fields.
		/// </summary>
		static Delegate cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
		static IntPtr id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
		static Delegate GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler ()
		{
			if (cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == null)
				cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I);
			return cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
		}

		static void n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_bitmapReference, int frameType)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bitmap reference is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer. The Java parameter is CloseableReference of Bitmap, seen here through
			// the non-generic CloseableReference binding.
			global::Com.Facebook.Common.References.CloseableReference bitmapReference = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_bitmapReference, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFramePrepared (frameNumber, bitmapReference, frameType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='onFramePrepared' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='int']]"
		[Register ("onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler")]
		public virtual unsafe void OnFramePrepared (int frameNumber, global::Com.Facebook.Common.References.CloseableReference bitmapReference, int frameType)
		{
			// The descriptor "(ILcom/facebook/common/references/CloseableReference;I)V" lists int,
			// object and int parameters with no result.
			if (id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (frameNumber);
				// The JValue holds only the JNI handle of the wrapper. The wrapper object itself
				// is not reachable from __args.
				__args [1] = new JValue (bitmapReference);
				__args [2] = new JValue (frameType);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V"), __args);
			} finally {
				// GC.KeepAlive keeps the wrapper reachable until the JNI call has returned.
				// Without it, the wrapper could be collected while only its raw handle sits in
				// __args, freeing the Java reference Java is still using.
				if (bitmapReference != null)
					GC.KeepAlive (bitmapReference);
			}
		}

		/// <summary>
		/// Static callback and method-ID cache for onFrameRendered, which takes the same three
		/// parameters as onFramePrepared.
		/// </summary>
		static Delegate cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
		static IntPtr id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
		static Delegate GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler ()
		{
			if (cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == null)
				cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I);
			return cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
		}

		static void n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_bitmapReference, int frameType)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in onFramePrepared, the bitmap reference belongs to the Java caller and is only
			// borrowed here.
			global::Com.Facebook.Common.References.CloseableReference bitmapReference = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_bitmapReference, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrameRendered (frameNumber, bitmapReference, frameType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='onFrameRendered' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='int']]"
		[Register ("onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler")]
		public virtual unsafe void OnFrameRendered (int frameNumber, global::Com.Facebook.Common.References.CloseableReference bitmapReference, int frameType)
		{
			// The method ID is cached after the first call, while the subclass branch below
			// resolves it again each time.
			if (id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (frameNumber);
				__args [1] = new JValue (bitmapReference);
				__args [2] = new JValue (frameType);

				// Virtual for the exact type, nonvirtual on ThresholdClass for subclasses, to
				// avoid looping back into an override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V"), __args);
			} finally {
				// Keeps the bitmap wrapper alive until Java has finished with its handle, for the
				// same reason as in OnFramePrepared.
				if (bitmapReference != null)
					GC.KeepAlive (bitmapReference);
			}
		}

		static Delegate cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
		static IntPtr id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
		static Delegate GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler ()
		{
			if (cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == null)
				cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_);
			return cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
		}

		static void n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameCacheListener)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.KeepLastFrameCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped with DoNotTransfer. Its .NET peer may be the implementor
			// created by the events below or any other implementation of the interface.
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener frameCacheListener = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (native_frameCacheListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFrameCacheListener (frameCacheListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='KeepLastFrameCache']/method[@name='setFrameCacheListener' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache.FrameCacheListener']]"
		[Register ("setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V", "GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler")]
		public virtual unsafe void SetFrameCacheListener (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener frameCacheListener)
		{
			// The descriptor uses $ because FrameCacheListener is a nested Java type inside
			// BitmapFrameCache.
			if (id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == IntPtr.Zero)
				id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNIEnv.GetMethodID (class_ref, "setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (frameCacheListener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V"), __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call has passed its handle to
				// Java.
				if (frameCacheListener != null)
					GC.KeepAlive (frameCacheListener);
			}
		}

		/// <summary>
		/// Shared by FrameCached and FrameEvicted, which store their handlers on one implementor
		/// object. It is held weakly, so this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetFrameCacheListener;
		public event EventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.FrameCachedEventArgs> FrameCached {
			add {
				// The first subscription creates an implementor through
				// __CreateIBitmapFrameCacheFrameCacheListenerImplementor and passes it to
				// SetFrameCacheListener. Later subscriptions to either event reuse the implementor
				// still held in the weak reference and only attach the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor> (
						ref weak_implementor_SetFrameCacheListener,
						__CreateIBitmapFrameCacheFrameCacheListenerImplementor,
						SetFrameCacheListener,
						(h) => h.OnFrameCachedHandler += value
					);
			}
			remove {
				// Detaches the handler. When __IsEmpty reports that neither event has handlers
				// left, the Java listener is cleared by passing null to SetFrameCacheListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor> (
						ref weak_implementor_SetFrameCacheListener,
						global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor.__IsEmpty,
						(__v) => SetFrameCacheListener (null),
						(h) => h.OnFrameCachedHandler -= value
					);
			}
		}

		/// <summary>
		/// Uses the same implementor as FrameCached, so subscribing here adds an evicted-frame
		/// handler without replacing any cached-frame handlers.
		/// </summary>
		public event EventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.FrameEvictedEventArgs> FrameEvicted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor> (
						ref weak_implementor_SetFrameCacheListener,
						__CreateIBitmapFrameCacheFrameCacheListenerImplementor,
						SetFrameCacheListener,
						(h) => h.OnFrameEvictedHandler += value
					);
			}
			remove {
				// Removing the last FrameEvicted handler clears the Java listener only if
				// FrameCached also has no handlers, since __IsEmpty checks the whole implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor> (
						ref weak_implementor_SetFrameCacheListener,
						global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor.__IsEmpty,
						(__v) => SetFrameCacheListener (null),
						(h) => h.OnFrameEvictedHandler -= value
					);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It runs only when no live implementor is held, and it
		/// gives the new implementor a reference to this cache.
		/// </summary>
		IBitmapFrameCacheFrameCacheListenerImplementor __CreateIBitmapFrameCacheFrameCacheListenerImplementor ()
		{
			return new IBitmapFrameCacheFrameCacheListenerImplementor (this);
		}
	}
}
