/*
 * Wraps a Java frame-metadata object and its two nested Java enums so managed code can read and
 * write the object's five int fields and create new instances through JNI. Each property and
 * method looks up its JNI field or method ID the first time it runs, stores it in a static IntPtr
 * and reuses it afterward. Every such lookup gets its class handle from class_ref, which resolves
 * the Java class by name through JNIEnv.FindClass into java_class_handle. The constructor sends
 * all seven values to the Java constructor in one call. The two enum wrappers expose their Java
 * constants plus valueOf and values, which is how callers obtain the BlendOperation and
 * DisposalMethod arguments the constructor needs.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo", DoNotGenerateAcw=true)]
	public class AnimatedDrawableFrameInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java int field frameNumber, shared by the getter and setter
		/// below; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr frameNumber_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/field[@name='frameNumber']"
		[Register ("frameNumber")]
		public int FrameNumber {
			// Reads the int straight from the Java object on every access, so no copy is kept on
			// the managed side and changes made by Java code are seen at once.
			get {
				// "I" is the JNI signature for a Java int, so GetFieldID succeeds only if the Java
				// class declares frameNumber as int.
				if (frameNumber_jfieldId == IntPtr.Zero)
					frameNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "frameNumber", "I");
				return JNIEnv.GetIntField (Handle, frameNumber_jfieldId);
			}
			// Writes through to the Java field immediately; no range check is made here, so any
			// int, negative values included, is stored exactly as given.
			set {
				if (frameNumber_jfieldId == IntPtr.Zero)
					frameNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "frameNumber", "I");
				JNIEnv.SetField (Handle, frameNumber_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for height, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr height_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/field[@name='height']"
		[Register ("height")]
		public int Height {
			// Same lazy lookup as FrameNumber: the ID is resolved once it is found to be zero,
			// then the int is read from the live Java object.
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for width; note that the constructor takes width before height, unlike
		/// the order of these properties.
		/// </summary>
		static IntPtr width_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/field[@name='width']"
		[Register ("width")]
		public int Width {
			// Reads the current Java value each time, just as Height does.
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for xOffset, which is the second constructor argument.
		/// </summary>
		static IntPtr xOffset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/field[@name='xOffset']"
		[Register ("xOffset")]
		public int XOffset {
			get {
				if (xOffset_jfieldId == IntPtr.Zero)
					xOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "xOffset", "I");
				return JNIEnv.GetIntField (Handle, xOffset_jfieldId);
			}
			// Stores the value in the Java object without any check, just as the other setters do.
			set {
				if (xOffset_jfieldId == IntPtr.Zero)
					xOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "xOffset", "I");
				JNIEnv.SetField (Handle, xOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for yOffset, which is the third constructor argument.
		/// </summary>
		static IntPtr yOffset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/field[@name='yOffset']"
		[Register ("yOffset")]
		public int YOffset {
			// Reads the Java yOffset field through the cached ID, resolving the ID first if it is
			// still zero.
			get {
				if (yOffset_jfieldId == IntPtr.Zero)
					yOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "yOffset", "I");
				return JNIEnv.GetIntField (Handle, yOffset_jfieldId);
			}
			set {
				if (yOffset_jfieldId == IntPtr.Zero)
					yOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "yOffset", "I");
				JNIEnv.SetField (Handle, yOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass fills on the first read of
		/// class_ref and reuses afterward; it is internal, and every field and method lookup in
		/// this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The name uses slashes, the JNI form of the Java package path; an unknown name here would
		/// make every lookup in this class fail.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedDrawableFrameInfo); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected AnimatedDrawableFrameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the seven-argument Java constructor, which JNI names
		/// &lt;init&gt;; only the path for this exact type uses it.
		/// </summary>
		static IntPtr id_ctor_IIIIILcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_BlendOperation_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_DisposalMethod_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo']/constructor[@name='AnimatedDrawableFrameInfo' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.facebook.imagepipeline.animated.base.AnimatedDrawableFrameInfo.BlendOperation'] and parameter[7][@type='com.facebook.imagepipeline.animated.base.AnimatedDrawableFrameInfo.DisposalMethod']]"
		[Register (".ctor", "(IIIIILcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;)V", "")]
		public unsafe AnimatedDrawableFrameInfo (int frameNumber, int xOffset, int yOffset, int width, int height, global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation blendOperation, global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod disposalMethod) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle, so a non-zero Handle here means a Java object is
			// already bound to this peer, and creating another would give it a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments go in Java constructor order: frameNumber, xOffset, yOffset, width,
			// height, then the two enums. For example, (3, 10, 20, 100, 50, …) gives XOffset 10,
			// YOffset 20, Width 100 and Height 50, so swapping two int slots here would silently
			// transpose values. The buffer lives on the stack and is valid only inside this
			// constructor.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (frameNumber);
			__args [1] = new JValue (xOffset);
			__args [2] = new JValue (yOffset);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			// The enum wrappers are passed as their Java object handles; whether a null one is
			// accepted is up to the Java constructor.
			__args [5] = new JValue (blendOperation);
			__args [6] = new JValue (disposalMethod);
			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type, found through GetType(), instead of through the cached base-class constructor
			// ID.
			if (GetType () != typeof (AnimatedDrawableFrameInfo)) {
				// Allocation and the constructor call are split: SetHandle takes over the local
				// reference from StartCreateInstance, so the peer already holds its handle when
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIIIILcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIIIILcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;)V", __args);
				return;
			}

			// On the exact-type path, the constructor ID is resolved against class_ref on first
			// use and cached in the static field.
			if (id_ctor_IIIIILcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_BlendOperation_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_DisposalMethod_ == IntPtr.Zero)
				id_ctor_IIIIILcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_BlendOperation_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_DisposalMethod_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIILcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;)V");
			SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIILcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_BlendOperation_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_DisposalMethod_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIILcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_BlendOperation_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableFrameInfo_DisposalMethod_, __args);
			// The JValue buffer holds only raw handles, so these calls keep the enum wrappers, and
			// with them their Java references, alive until the JNI calls above have returned.
			GC.KeepAlive (blendOperation);
			GC.KeepAlive (disposalMethod);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.BlendOperation']"
		[Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation", DoNotGenerateAcw=true)]
		public sealed class BlendOperation : global::Java.Lang.Enum
		{

			/// <summary>
			/// Cached static field ID for the Java enum constant; the type signature names the
			/// nested enum with $, the JNI form of an inner class.
			/// </summary>
			static IntPtr BLEND_WITH_PREVIOUS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.BlendOperation']/field[@name='BLEND_WITH_PREVIOUS']"
			[Register ("BLEND_WITH_PREVIOUS")]
			public static global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation BlendWithPrevious {
				// Each read fetches the constant from Java again and wraps the returned local
				// reference, taking ownership of it; the trailing ! only silences the nullable
				// warning and adds no runtime check.
				get {
					if (BLEND_WITH_PREVIOUS_jfieldId == IntPtr.Zero)
						BLEND_WITH_PREVIOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLEND_WITH_PREVIOUS", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation> (JNIEnv.GetStaticObjectField (class_ref, BLEND_WITH_PREVIOUS_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached static field ID for NO_BLEND, resolved on first read in the same way.
			/// </summary>
			static IntPtr NO_BLEND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.BlendOperation']/field[@name='NO_BLEND']"
			[Register ("NO_BLEND")]
			public static global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation NoBlend {
				get {
					if (NO_BLEND_jfieldId == IntPtr.Zero)
						NO_BLEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_BLEND", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation> (JNIEnv.GetStaticObjectField (class_ref, NO_BLEND_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle for the nested enum, kept apart from the outer class's
			/// java_class_handle because its JNI name ends in $BlendOperation.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BlendOperation); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping existing Java enum values, as the
			/// properties, ValueOf and Values do.
			/// </summary>
			internal BlendOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.BlendOperation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;", "")]
			public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation? ValueOf (string? name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;");
				// Copies the managed string into a new Java string whose local reference must be
				// freed; the finally deletes it even when valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Java's valueOf throws for a name that matches no constant exactly
					// (case-sensitive) or for null, and that error reaches the caller as an
					// exception, not as a null result.
					var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.BlendOperation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;", "")]
			public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation[] Values ()
			{
				// Cached static method ID for values(), resolved on the first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$BlendOperation;");
				// Converts the returned Java array into a managed array of wrappers in declaration
				// order; TransferLocalRef lets the conversion release the local array reference.
				return (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.BlendOperation));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod", DoNotGenerateAcw=true)]
		public sealed class DisposalMethod : global::Java.Lang.Enum
		{

			/// <summary>
			/// Cached static field ID for DISPOSE_DO_NOT, looked up the same way as the
			/// BlendOperation constants.
			/// </summary>
			static IntPtr DISPOSE_DO_NOT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']/field[@name='DISPOSE_DO_NOT']"
			[Register ("DISPOSE_DO_NOT")]
			public static global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod DisposeDoNot {
				get {
					if (DISPOSE_DO_NOT_jfieldId == IntPtr.Zero)
						DISPOSE_DO_NOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPOSE_DO_NOT", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;");
					// A fresh local reference is wrapped and owned on every read, as with the
					// BlendOperation properties.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod> (JNIEnv.GetStaticObjectField (class_ref, DISPOSE_DO_NOT_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static IntPtr DISPOSE_TO_BACKGROUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']/field[@name='DISPOSE_TO_BACKGROUND']"
			[Register ("DISPOSE_TO_BACKGROUND")]
			public static global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod DisposeToBackground {
				get {
					if (DISPOSE_TO_BACKGROUND_jfieldId == IntPtr.Zero)
						DISPOSE_TO_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPOSE_TO_BACKGROUND", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod> (JNIEnv.GetStaticObjectField (class_ref, DISPOSE_TO_BACKGROUND_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached static field ID for DISPOSE_TO_PREVIOUS, the third of the three constants
			/// this wrapper exposes.
			/// </summary>
			static IntPtr DISPOSE_TO_PREVIOUS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']/field[@name='DISPOSE_TO_PREVIOUS']"
			[Register ("DISPOSE_TO_PREVIOUS")]
			public static global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod DisposeToPrevious {
				get {
					if (DISPOSE_TO_PREVIOUS_jfieldId == IntPtr.Zero)
						DISPOSE_TO_PREVIOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPOSE_TO_PREVIOUS", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod> (JNIEnv.GetStaticObjectField (class_ref, DISPOSE_TO_PREVIOUS_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle for the nested DisposalMethod enum, separate from both the outer
			/// class's handle and BlendOperation's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DisposalMethod); }
			}

			/// <summary>
			/// Internal for the same reason as the BlendOperation constructor: instances only wrap
			/// Java enum values that already exist.
			/// </summary>
			internal DisposalMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;", "")]
			public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod? ValueOf (string? name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;");
				// The Java string made here is a local reference, released in the finally whether
				// or not valueOf succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.base']/class[@name='AnimatedDrawableFrameInfo.DisposalMethod']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;", "")]
			public static unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod[] Values ()
			{
				// Same as BlendOperation.Values: the method ID is resolved once, then the Java
				// array is converted into a managed one.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo$DisposalMethod;");
				return (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo.DisposalMethod));
			}

		}
	}
}
