/*
 * Wraps a Java parcelable value that carries left and right float offsets. Every member forwards
 * to the Java object through JNI, caching method and field IDs in static fields on first use;
 * apart from those IDs and the instance handle, nothing is stored in C#. Equals, GetHashCode and
 * ToString call the Java equals, hashCode and toString, so equality follows the Java side. Creator
 * exposes the Java Parcelable creator, which pairs with WriteToParcel when instances travel
 * through a Parcel.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mobile.Ads.Nativeads.Template
{
	[global::Android.Runtime.Register("com/yandex/mobile/ads/nativeads/template/HorizontalOffset", DoNotGenerateAcw = true)]
	public sealed class HorizontalOffset : global::Java.Lang.Object, IParcelable, IJavaObject, IDisposable
	{
		/// <summary>
		/// Caches the static field ID of the Java CREATOR field, not a method ID.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_getLeft;
		static IntPtr id_getRight;
		static IntPtr id_describeContents;
		static IntPtr id_equals_Ljava_lang_Object_;
		static IntPtr id_hashCode;
		static IntPtr id_toString;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		[global::Android.Runtime.Register("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The static field is read again on every access, and each read returns a fresh
				// wrapper around the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("com/yandex/mobile/ads/nativeads/template/HorizontalOffset", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(HorizontalOffset); }
		}

		/// <summary>
		/// There is no public constructor, so C# only obtains instances that already exist in Java
		/// and are wrapped through this constructor.
		/// </summary>
		internal HorizontalOffset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Left and Right are not stored in C#; each read makes a JNI call to the Java getter.
		/// </summary>
		public float Left {
			[global::Android.Runtime.Register("getLeft", "()F", "GetGetLeftHandler")]
			get {
				if (id_getLeft == IntPtr.Zero)
					id_getLeft = JNIEnv.GetMethodID (class_ref, "getLeft", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getLeft);
			}
		}

		public float Right {
			[global::Android.Runtime.Register("getRight", "()F", "GetGetRightHandler")]
			get {
				if (id_getRight == IntPtr.Zero)
					id_getRight = JNIEnv.GetMethodID (class_ref, "getRight", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getRight);
			}
		}

		[global::Android.Runtime.Register("describeContents", "()I", "")]
		public int DescribeContents()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		[global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals(global::Java.Lang.Object o)
		{
			// The argument is passed as a Java object, so equality is decided by the Java equals
			// and not by comparing C# references.
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args[0] = new JValue(o);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		[global::Android.Runtime.Register("hashCode", "()I", "")]
		public sealed override int GetHashCode()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// Kept consistent with Equals by also deferring to the Java side.
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		[global::Android.Runtime.Register("toString", "()Ljava/lang/String;", "")]
		public sealed override string ToString()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the Java string and, through TransferLocalRef, takes ownership of
			// the returned reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args[0] = new JValue(dest);
			// The JNI signature declares an int parameter, so the flags enum is cast to int before
			// it is passed.
			__args[1] = new JValue((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}
	}
}
