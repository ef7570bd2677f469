/*
 * Wraps a Java eviction-comparator supplier through JNI so managed code can create one from an age
 * weight and a size weight and ask it for a comparator. The Java class handle and method IDs are
 * looked up on first use and kept in static fields for later calls. The constructor creates the
 * Java peer in two JNI steps. Get either calls the Java method virtually or, for managed
 * subclasses, calls the Java implementation directly. The n_Get callback lets a Java call to get
 * reach a managed override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {
	// Metadata.xml XPath class reference: class/base[@name='java/lang/Object'] | path="/api/package[@name='com.facebook.cache.disk']/class[@name='ScoreBasedEvictionComparatorSupplier']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/ScoreBasedEvictionComparatorSupplier", DoNotGenerateAcw=true)]
	public class ScoreBasedEvictionComparatorSupplier : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the static field by ref lets the lookup store the class handle for
				// reuse.
				return JNIEnv.FindClass ("com/facebook/cache/disk/ScoreBasedEvictionComparatorSupplier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScoreBasedEvictionComparatorSupplier); }
		}

		protected ScoreBasedEvictionComparatorSupplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_FF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='ScoreBasedEvictionComparatorSupplier']/constructor[@name='ScoreBasedEvictionComparatorSupplier' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public unsafe ScoreBasedEvictionComparatorSupplier (float ageWeight, float sizeWeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (ageWeight);
			__args [1] = new JValue (sizeWeight);
			// A managed subclass is created through its own runtime type, so the Java object
			// matches that subclass while still using the (FF)V signature.
			if (((object) this).GetType () != typeof (ScoreBasedEvictionComparatorSupplier)) {
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "(FF)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(FF)V", __args);
				return;
			}

			// The constructor ID is resolved once and cached for later constructions.
			if (id_ctor_FF == IntPtr.Zero)
				id_ctor_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(FF)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FF, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FF, __args);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Java calls this entry point; it wraps the Java this without taking ownership and returns
		/// the managed result as a new local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.ScoreBasedEvictionComparatorSupplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='ScoreBasedEvictionComparatorSupplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;", "GetGetHandler")]
		public virtual global::Com.Facebook.Cache.Disk.IEntryEvictionComparator Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;");
			// Subclasses use a non-virtual call on the Java class so an override calling base
			// reaches the Java code instead of re-entering itself through n_Get.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparator> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;")), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
