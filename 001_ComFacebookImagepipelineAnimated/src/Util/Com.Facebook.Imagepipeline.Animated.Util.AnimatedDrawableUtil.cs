/*
 * Exposes a Java utility class to managed code, so that C# callers can pass frame arrays,
 * timestamps and bitmaps to its Java methods and get back ints or int arrays. Each instance method
 * has two paths. The public virtual wrapper copies managed arguments into JNI values and calls the
 * Java method. The static n_ callback, bound through its Get…Handler, lets Java call a managed
 * override instead. Class and method IDs are looked up once and cached in static fields, which all
 * instances share. Int arrays are copied across the boundary in both directions, so changes made
 * on either side show up in the caller's array.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/util/AnimatedDrawableUtil", DoNotGenerateAcw=true)]
	public partial class AnimatedDrawableUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on first use and reuses on later calls, so the
		/// class lookup by name happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/util/AnimatedDrawableUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each wrapper tell whether it runs on exactly this
		/// type or on a managed subclass, which decides between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedDrawableUtil); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer states
		/// whether this wrapper now owns that reference.
		/// </summary>
		protected AnimatedDrawableUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/constructor[@name='AnimatedDrawableUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AnimatedDrawableUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists first and is being wrapped, so
			// no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type rather than
			// of the base class, so creation goes by the runtime type instead of the cached
			// constructor ID.
			if (GetType () != typeof (AnimatedDrawableUtil)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up lazily once and then reused by every later
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this managed object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate made on first request, so every binding of the native method reuses
		/// one delegate instead of allocating a new one.
		/// </summary>
		static Delegate cb_fixFrameDurations_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of FixFrameDurations; the runtime calls it to get the
		/// function that Java invokes when a managed subclass overrides the method.
		/// </summary>
		static Delegate GetFixFrameDurations_arrayIHandler ()
		{
			if (cb_fixFrameDurations_arrayI == null)
				cb_fixFrameDurations_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FixFrameDurations_arrayI);
			return cb_fixFrameDurations_arrayI;
		}

		/// <summary>
		/// Entry point from Java into a managed override: it resolves the managed object for the
		/// Java reference, copies the Java array into a managed one, and runs the virtual method.
		/// </summary>
		static void n_FixFrameDurations_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_frameDurationMs)
		{
			global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] frameDurationMs = (int[]) JNIEnv.GetArray (native_frameDurationMs, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.FixFrameDurations (frameDurationMs);
			// The override may change elements in place, so they are written back into the Java
			// array; without this, Java would not see the changes.
			if (frameDurationMs != null)
				JNIEnv.CopyArray (frameDurationMs, native_frameDurationMs);
		}
#pragma warning restore 0169

		static IntPtr id_fixFrameDurations_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='fixFrameDurations' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("fixFrameDurations", "([I)V", "GetFixFrameDurations_arrayIHandler")]
		public virtual unsafe void FixFrameDurations (int[] frameDurationMs)
		{
			if (id_fixFrameDurations_arrayI == IntPtr.Zero)
				id_fixFrameDurations_arrayI = JNIEnv.GetMethodID (class_ref, "fixFrameDurations", "([I)V");
			// Copies the managed array into a new Java int array as a local reference; for
			// example, a three-element array gives a three-element Java array with the same
			// values.
			IntPtr native_frameDurationMs = JNIEnv.NewArray (frameDurationMs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_frameDurationMs);
				// On exactly this type a normal virtual call is used. For a subclass, the Java
				// base implementation is called nonvirtually, so that a managed override calling
				// base does not go back through Java dispatch into itself and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fixFrameDurations_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fixFrameDurations", "([I)V"), __args);
			} finally {
				// Runs even when the Java call throws: it copies any in-place Java changes back
				// into the caller's array and then deletes the local reference so it does not stay
				// in the JNI local reference table.
				if (frameDurationMs != null) {
					JNIEnv.CopyArray (native_frameDurationMs, frameDurationMs);
					JNIEnv.DeleteLocalRef (native_frameDurationMs);
					// Keeps the managed array reachable until the copy back has finished.
					global::System.GC.KeepAlive (frameDurationMs);
				}
			}
		}

		static Delegate cb_getFrameForTimestampMs_arrayII;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate behind the Java-to-managed path of GetFrameForTimestampMs,
		/// creating it on the first request.
		/// </summary>
		static Delegate GetGetFrameForTimestampMs_arrayIIHandler ()
		{
			if (cb_getFrameForTimestampMs_arrayII == null)
				cb_getFrameForTimestampMs_arrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetFrameForTimestampMs_arrayII);
			return cb_getFrameForTimestampMs_arrayII;
		}

		/// <summary>
		/// Java-side call of a managed override: the array is copied in, the managed result is
		/// returned as a plain int, and any element changes are copied back.
		/// </summary>
		static int n_GetFrameForTimestampMs_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_frameTimestampsMs, int timestampMs)
		{
			global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] frameTimestampsMs = (int[]) JNIEnv.GetArray (native_frameTimestampsMs, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetFrameForTimestampMs (frameTimestampsMs, timestampMs);
			if (frameTimestampsMs != null)
				JNIEnv.CopyArray (frameTimestampsMs, native_frameTimestampsMs);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getFrameForTimestampMs_arrayII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='getFrameForTimestampMs' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("getFrameForTimestampMs", "([II)I", "GetGetFrameForTimestampMs_arrayIIHandler")]
		public virtual unsafe int GetFrameForTimestampMs (int[] frameTimestampsMs, int timestampMs)
		{
			if (id_getFrameForTimestampMs_arrayII == IntPtr.Zero)
				id_getFrameForTimestampMs_arrayII = JNIEnv.GetMethodID (class_ref, "getFrameForTimestampMs", "([II)I");
			// The timestamps array crosses as a fresh Java copy, while timestampMs is passed by
			// value in the second JValue slot.
			IntPtr native_frameTimestampsMs = JNIEnv.NewArray (frameTimestampsMs);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_frameTimestampsMs);
				__args [1] = new JValue (timestampMs);
				int __ret;
				// Same virtual or nonvirtual choice as in FixFrameDurations; the int result comes
				// straight from the JNI call with no conversion.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getFrameForTimestampMs_arrayII, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameForTimestampMs", "([II)I"), __args);
				return __ret;
			} finally {
				// The result is already held in __ret, so copying the array back and freeing the
				// local reference here does not change the value returned.
				if (frameTimestampsMs != null) {
					JNIEnv.CopyArray (native_frameTimestampsMs, frameTimestampsMs);
					JNIEnv.DeleteLocalRef (native_frameTimestampsMs);
				}
				global::System.GC.KeepAlive (frameTimestampsMs);
			}
		}

		static Delegate cb_getFrameTimeStampsFromDurations_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that Java uses to reach a managed override of
		/// GetFrameTimeStampsFromDurations.
		/// </summary>
		static Delegate GetGetFrameTimeStampsFromDurations_arrayIHandler ()
		{
			if (cb_getFrameTimeStampsFromDurations_arrayI == null)
				cb_getFrameTimeStampsFromDurations_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFrameTimeStampsFromDurations_arrayI);
			return cb_getFrameTimeStampsFromDurations_arrayI;
		}

		/// <summary>
		/// The managed override returns a managed int array, which is copied into a new Java array;
		/// its reference becomes the return value handed back to Java.
		/// </summary>
		static IntPtr n_GetFrameTimeStampsFromDurations_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_frameDurationsMs)
		{
			global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] frameDurationsMs = (int[]) JNIEnv.GetArray (native_frameDurationsMs, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.NewArray (__this.GetFrameTimeStampsFromDurations (frameDurationsMs));
			// The input array is synced back after the result has been built, so in-place edits to
			// the durations reach Java as well.
			if (frameDurationsMs != null)
				JNIEnv.CopyArray (frameDurationsMs, native_frameDurationsMs);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getFrameTimeStampsFromDurations_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='getFrameTimeStampsFromDurations' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getFrameTimeStampsFromDurations", "([I)[I", "GetGetFrameTimeStampsFromDurations_arrayIHandler")]
		public virtual unsafe int[] GetFrameTimeStampsFromDurations (int[] frameDurationsMs)
		{
			if (id_getFrameTimeStampsFromDurations_arrayI == IntPtr.Zero)
				id_getFrameTimeStampsFromDurations_arrayI = JNIEnv.GetMethodID (class_ref, "getFrameTimeStampsFromDurations", "([I)[I");
			// The durations are copied into a temporary Java array that is passed as the single
			// argument.
			IntPtr native_frameDurationsMs = JNIEnv.NewArray (frameDurationsMs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_frameDurationsMs);
				int[] __ret;
				// TransferLocalRef lets GetArray take over the returned Java array: it copies the
				// elements into a new managed array and releases the reference, so the caller gets
				// a plain int[].
				if (GetType () == ThresholdType)
					__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFrameTimeStampsFromDurations_arrayI, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameTimeStampsFromDurations", "([I)[I"), __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
				// Copies possible changes to the input back into the caller's array, then frees
				// the temporary Java array.
				if (frameDurationsMs != null) {
					JNIEnv.CopyArray (native_frameDurationsMs, frameDurationsMs);
					JNIEnv.DeleteLocalRef (native_frameDurationsMs);
				}
				global::System.GC.KeepAlive (frameDurationsMs);
			}
		}

		static Delegate cb_getSizeOfBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java-side calls that reach a managed override of
		/// GetSizeOfBitmap.
		/// </summary>
		static Delegate GetGetSizeOfBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_getSizeOfBitmap_Landroid_graphics_Bitmap_ == null)
				cb_getSizeOfBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSizeOfBitmap_Landroid_graphics_Bitmap_);
			return cb_getSizeOfBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// No array is copied back here, because the Bitmap arrives as a wrapped Java reference
		/// rather than a copy.
		/// </summary>
		static int n_GetSizeOfBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject gives null when Java passes no bitmap, which matches the nullable
			// parameter of the managed method.
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return __this.GetSizeOfBitmap (bitmap);
		}
#pragma warning restore 0169

		static IntPtr id_getSizeOfBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='getSizeOfBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("getSizeOfBitmap", "(Landroid/graphics/Bitmap;)I", "GetGetSizeOfBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe int GetSizeOfBitmap (global::Android.Graphics.Bitmap? bitmap)
		{
			if (id_getSizeOfBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_getSizeOfBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "getSizeOfBitmap", "(Landroid/graphics/Bitmap;)I");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries only the bitmap's Java handle; no pixel data is copied.
			__args [0] = new JValue (bitmap);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getSizeOfBitmap_Landroid_graphics_Bitmap_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeOfBitmap", "(Landroid/graphics/Bitmap;)I"), __args);
			// Keeps the Bitmap wrapper reachable until the call returns, so its handle is not
			// released while Java still uses it.
			global::System.GC.KeepAlive (bitmap);
			return __ret;
		}

		static Delegate cb_getTotalDurationFromFrameDurations_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for Java calls to a managed override of
		/// GetTotalDurationFromFrameDurations.
		/// </summary>
		static Delegate GetGetTotalDurationFromFrameDurations_arrayIHandler ()
		{
			if (cb_getTotalDurationFromFrameDurations_arrayI == null)
				cb_getTotalDurationFromFrameDurations_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetTotalDurationFromFrameDurations_arrayI);
			return cb_getTotalDurationFromFrameDurations_arrayI;
		}

		/// <summary>
		/// Copies the durations in, returns the managed int result to Java, and writes any in-place
		/// edits back to the Java array.
		/// </summary>
		static int n_GetTotalDurationFromFrameDurations_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_frameDurationMs)
		{
			global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Util.AnimatedDrawableUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] frameDurationMs = (int[]) JNIEnv.GetArray (native_frameDurationMs, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetTotalDurationFromFrameDurations (frameDurationMs);
			if (frameDurationMs != null)
				JNIEnv.CopyArray (frameDurationMs, native_frameDurationMs);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalDurationFromFrameDurations_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='getTotalDurationFromFrameDurations' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getTotalDurationFromFrameDurations", "([I)I", "GetGetTotalDurationFromFrameDurations_arrayIHandler")]
		public virtual unsafe int GetTotalDurationFromFrameDurations (int[] frameDurationMs)
		{
			if (id_getTotalDurationFromFrameDurations_arrayI == IntPtr.Zero)
				id_getTotalDurationFromFrameDurations_arrayI = JNIEnv.GetMethodID (class_ref, "getTotalDurationFromFrameDurations", "([I)I");
			// The durations go to Java as a new local array copy, which the finally block frees.
			IntPtr native_frameDurationMs = JNIEnv.NewArray (frameDurationMs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_frameDurationMs);
				int __ret;
				// Same dispatch rule as the other instance wrappers: virtual for exactly this
				// type, nonvirtual to the Java base method for subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getTotalDurationFromFrameDurations_arrayI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalDurationFromFrameDurations", "([I)I"), __args);
				return __ret;
			} finally {
				// Syncing back happens even if the call throws, so the caller's array always holds
				// what Java last wrote to it.
				if (frameDurationMs != null) {
					JNIEnv.CopyArray (native_frameDurationMs, frameDurationMs);
					JNIEnv.DeleteLocalRef (native_frameDurationMs);
				}
				global::System.GC.KeepAlive (frameDurationMs);
			}
		}

		/// <summary>
		/// Static, so it has no handler or n_ callback and no threshold check; Java cannot route it
		/// to a managed override.
		/// </summary>
		static IntPtr id_isOutsideRange_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.util']/class[@name='AnimatedDrawableUtil']/method[@name='isOutsideRange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isOutsideRange", "(III)Z", "")]
		public static unsafe bool IsOutsideRange (int startFrame, int endFrame, int frameNumber)
		{
			if (id_isOutsideRange_III == IntPtr.Zero)
				id_isOutsideRange_III = JNIEnv.GetStaticMethodID (class_ref, "isOutsideRange", "(III)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (startFrame);
			__args [1] = new JValue (endFrame);
			__args [2] = new JValue (frameNumber);
			// Called on the class reference rather than on an instance, so it needs no Java object
			// and works without constructing AnimatedDrawableUtil.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isOutsideRange_III, __args);
			return __ret;
		}

	}
}
