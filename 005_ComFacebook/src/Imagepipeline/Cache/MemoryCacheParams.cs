using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache {
	/// <summary>
	/// <para>This class defines the parameters to be used in the memory cache.  </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/cache/MemoryCacheParams
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCacheParams", DoNotGenerateAcw=true)]
	public class MemoryCacheParams : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for maxCacheEntries; it stays zero until a getter or setter first
		/// needs it.
		/// </summary>
		static IntPtr maxCacheEntries_jfieldId;

		[global::Android.Runtime.Register ("maxCacheEntries")]
		public int MaxCacheEntries {
			get {
				// The getter and the setter each check the cache, so either one may do the first
				// lookup.
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
				return JNIEnv.GetIntField (Handle, maxCacheEntries_jfieldId);
			}
			set {
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
				// The value goes straight into the Java field; nothing on the managed side checks
				// its range.
				JNIEnv.SetField (Handle, maxCacheEntries_jfieldId, value);
			}
		}

		static IntPtr maxCacheEntrySize_jfieldId;

		[global::Android.Runtime.Register ("maxCacheEntrySize")]
		public int MaxCacheEntrySize {
			get {
				if (maxCacheEntrySize_jfieldId == IntPtr.Zero)
					maxCacheEntrySize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntrySize", "I");
				return JNIEnv.GetIntField (Handle, maxCacheEntrySize_jfieldId);
			}
			set {
				if (maxCacheEntrySize_jfieldId == IntPtr.Zero)
					maxCacheEntrySize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntrySize", "I");
				JNIEnv.SetField (Handle, maxCacheEntrySize_jfieldId, value);
			}
		}

		static IntPtr maxCacheSize_jfieldId;

		[global::Android.Runtime.Register ("maxCacheSize")]
		public int MaxCacheSize {
			get {
				if (maxCacheSize_jfieldId == IntPtr.Zero)
					maxCacheSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheSize", "I");
				return JNIEnv.GetIntField (Handle, maxCacheSize_jfieldId);
			}
			set {
				if (maxCacheSize_jfieldId == IntPtr.Zero)
					maxCacheSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheSize", "I");
				JNIEnv.SetField (Handle, maxCacheSize_jfieldId, value);
			}
		}

		static IntPtr maxEvictionQueueEntries_jfieldId;

		[global::Android.Runtime.Register ("maxEvictionQueueEntries")]
		public int MaxEvictionQueueEntries {
			get {
				if (maxEvictionQueueEntries_jfieldId == IntPtr.Zero)
					maxEvictionQueueEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueEntries", "I");
				return JNIEnv.GetIntField (Handle, maxEvictionQueueEntries_jfieldId);
			}
			set {
				if (maxEvictionQueueEntries_jfieldId == IntPtr.Zero)
					maxEvictionQueueEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueEntries", "I");
				JNIEnv.SetField (Handle, maxEvictionQueueEntries_jfieldId, value);
			}
		}

		static IntPtr maxEvictionQueueSize_jfieldId;

		[global::Android.Runtime.Register ("maxEvictionQueueSize")]
		public int MaxEvictionQueueSize {
			get {
				if (maxEvictionQueueSize_jfieldId == IntPtr.Zero)
					maxEvictionQueueSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueSize", "I");
				return JNIEnv.GetIntField (Handle, maxEvictionQueueSize_jfieldId);
			}
			set {
				if (maxEvictionQueueSize_jfieldId == IntPtr.Zero)
					maxEvictionQueueSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueSize", "I");
				JNIEnv.SetField (Handle, maxEvictionQueueSize_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Although it is declared after the properties, this is static, so it is available to them
		/// whenever they run; the ref field keeps the class lookup result.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCacheParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryCacheParams); }
		}

		protected MemoryCacheParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MemoryCacheParams']/constructor[@name='MemoryCacheParams' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe MemoryCacheParams (int maxCacheSize, int maxCacheEntries, int maxEvictionQueueSize, int maxEvictionQueueEntries, int maxCacheEntrySize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed before the branch because both creation paths pass them.
			// They go in the Java constructor's order: cache size, entries, eviction-queue size,
			// eviction-queue entries, entry size. That order is not the order of the properties,
			// so for example the fifth argument becomes maxCacheEntrySize.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (maxCacheSize);
			__args [1] = new JValue (maxCacheEntries);
			__args [2] = new JValue (maxEvictionQueueSize);
			__args [3] = new JValue (maxEvictionQueueEntries);
			__args [4] = new JValue (maxCacheEntrySize);

			// A managed subclass gets its Java instance from its own registered type, using the
			// same (IIIII)V signature and the same arguments.
			if (GetType () != typeof (MemoryCacheParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIIII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIIII)V", __args);
				return;
			}

			// This exact class looks up the five-int constructor ID once and reuses it for every
			// later instance.
			if (id_ctor_IIIII == IntPtr.Zero)
				id_ctor_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIII, __args);
		}

	}
}
