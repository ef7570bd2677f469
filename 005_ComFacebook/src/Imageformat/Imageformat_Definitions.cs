/*
 * Exposes Java image-format objects to C# through JNI. DefaultImageFormats reads static Java
 * fields and static methods. Each member looks up its JNI field or method ID on first use and
 * keeps it in a static IntPtr. Every lookup goes through class_ref, which resolves the Java class
 * once and reuses the handle. ImageFormat wraps a Java object that has a name and a file
 * extension. Its n_ callbacks let Java code reach getters overridden in C# subclasses.
 * IFormatCheckerInvoker lets C# call Java implementations of the checker interface, copying byte
 * arrays both ways around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Facebook.Imageformat {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']"
		[global::Android.Runtime.Register ("com/facebook/imageformat/DefaultImageFormats", DoNotGenerateAcw=true)]
		public sealed class DefaultImageFormats : global::Java.Lang.Object {
			/// <summary>
			/// Zero until Bmp is first read; it then holds the JNI field ID, and every later read
			/// skips the lookup.
			/// </summary>
			static IntPtr BMP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='BMP']"
			[Register ("BMP")]
			public static global::Com.Facebook.Imageformat.ImageFormat Bmp {
				get {
					// The field name and the descriptor "Lcom/facebook/imageformat/ImageFormat;"
					// must match the Java field exactly, or GetStaticFieldID fails. The Register
					// attribute records the same Java name for the runtime.
					if (BMP_jfieldId == IntPtr.Zero)
						BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMP", "Lcom/facebook/imageformat/ImageFormat;");
					// GetStaticObjectField returns a local reference. TransferLocalRef hands that
					// reference to GetObject, which takes ownership of it, so the caller never
					// deletes it. A null Java field gives a null result.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, BMP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy field-ID cache as BMP_jfieldId, used only by Gif.
			/// </summary>
			static IntPtr GIF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='GIF']"
			[Register ("GIF")]
			public static global::Com.Facebook.Imageformat.ImageFormat Gif {
				get {
					if (GIF_jfieldId == IntPtr.Zero)
						GIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GIF", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, GIF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the HEIF field ID, filled on the first read of Heif.
			/// </summary>
			static IntPtr HEIF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='HEIF']"
			[Register ("HEIF")]
			public static global::Com.Facebook.Imageformat.ImageFormat Heif {
				get {
					if (HEIF_jfieldId == IntPtr.Zero)
						HEIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEIF", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, HEIF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the ICO field ID, filled on the first read of Ico.
			/// </summary>
			static IntPtr ICO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='ICO']"
			[Register ("ICO")]
			public static global::Com.Facebook.Imageformat.ImageFormat Ico {
				get {
					if (ICO_jfieldId == IntPtr.Zero)
						ICO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ICO", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, ICO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Cache for the JPEG field ID, filled on the first read of Jpeg.
			/// </summary>
			static IntPtr JPEG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='JPEG']"
			[Register ("JPEG")]
			public static global::Com.Facebook.Imageformat.ImageFormat Jpeg {
				get {
					if (JPEG_jfieldId == IntPtr.Zero)
						JPEG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPEG", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, JPEG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the PNG field ID, filled on the first read of Png.
			/// </summary>
			static IntPtr PNG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='PNG']"
			[Register ("PNG")]
			public static global::Com.Facebook.Imageformat.ImageFormat Png {
				get {
					if (PNG_jfieldId == IntPtr.Zero)
						PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the WEBP_ANIMATED field ID. The C# property name differs from the Java
			/// field name, so the lookup string must stay "WEBP_ANIMATED".
			/// </summary>
			static IntPtr WEBP_ANIMATED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_ANIMATED']"
			[Register ("WEBP_ANIMATED")]
			public static global::Com.Facebook.Imageformat.ImageFormat WebpAnimated {
				get {
					if (WEBP_ANIMATED_jfieldId == IntPtr.Zero)
						WEBP_ANIMATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_ANIMATED", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, WEBP_ANIMATED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cache for the WEBP_EXTENDED field ID, used only by WebpExtended.
			/// </summary>
			static IntPtr WEBP_EXTENDED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_EXTENDED']"
			[Register ("WEBP_EXTENDED")]
			public static global::Com.Facebook.Imageformat.ImageFormat WebpExtended {
				get {
					if (WEBP_EXTENDED_jfieldId == IntPtr.Zero)
						WEBP_EXTENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_EXTENDED", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, WEBP_EXTENDED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the WEBP_EXTENDED_WITH_ALPHA field ID, used only by WebpExtendedWithAlpha.
			/// </summary>
			static IntPtr WEBP_EXTENDED_WITH_ALPHA_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_EXTENDED_WITH_ALPHA']"
			[Register ("WEBP_EXTENDED_WITH_ALPHA")]
			public static global::Com.Facebook.Imageformat.ImageFormat WebpExtendedWithAlpha {
				get {
					if (WEBP_EXTENDED_WITH_ALPHA_jfieldId == IntPtr.Zero)
						WEBP_EXTENDED_WITH_ALPHA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_EXTENDED_WITH_ALPHA", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, WEBP_EXTENDED_WITH_ALPHA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the WEBP_LOSSLESS field ID, used only by WebpLossless.
			/// </summary>
			static IntPtr WEBP_LOSSLESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_LOSSLESS']"
			[Register ("WEBP_LOSSLESS")]
			public static global::Com.Facebook.Imageformat.ImageFormat WebpLossless {
				get {
					if (WEBP_LOSSLESS_jfieldId == IntPtr.Zero)
						WEBP_LOSSLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_LOSSLESS", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, WEBP_LOSSLESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the WEBP_SIMPLE field ID, used only by WebpSimple.
			/// </summary>
			static IntPtr WEBP_SIMPLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_SIMPLE']"
			[Register ("WEBP_SIMPLE")]
			public static global::Com.Facebook.Imageformat.ImageFormat WebpSimple {
				get {
					if (WEBP_SIMPLE_jfieldId == IntPtr.Zero)
						WEBP_SIMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_SIMPLE", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, WEBP_SIMPLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Holds the class handle that FindClass stores here on the first use of class_ref. It
			/// is passed by ref so later calls reuse it.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every field and method lookup in this class resolves against this handle, so the
			/// Java class name string here must stay correct for all of them.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imageformat/DefaultImageFormats", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell when it is
			/// working with exactly this type rather than a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DefaultImageFormats); }
			}

			/// <summary>
			/// Wraps a Java reference that already exists. transfer says whether this wrapper takes
			/// ownership of that reference.
			/// </summary>
			internal DefaultImageFormats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cache for the getDefaultFormats method ID, filled on the first read of
			/// DefaultFormats.
			/// </summary>
			static IntPtr id_getDefaultFormats;
			public static unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imageformat.ImageFormat> DefaultFormats {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='getDefaultFormats' and count(parameter)=0]"
				[Register ("getDefaultFormats", "()Ljava/util/List;", "")]
				get {
					if (id_getDefaultFormats == IntPtr.Zero)
						id_getDefaultFormats = JNIEnv.GetStaticMethodID (class_ref, "getDefaultFormats", "()Ljava/util/List;");
					// Each read calls the Java static method again. The returned local reference
					// is handed to a JavaList wrapper, which takes ownership of it.
					return global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultFormats), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='isStaticWebpFormat' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
			[Register ("isStaticWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z", "")]
			public static unsafe bool IsStaticWebpFormat (global::Com.Facebook.Imageformat.ImageFormat imageFormat)
			{
				// The descriptor "(Lcom/facebook/imageformat/ImageFormat;)Z" means one ImageFormat
				// argument and a boolean result. It must match the Java method, or the lookup
				// fails.
				if (id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
					id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetStaticMethodID (class_ref, "isStaticWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z");
				// One JValue slot for the single argument. stackalloc needs the unsafe method
				// modifier.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (imageFormat);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_, __args);
				// Keeps the imageFormat wrapper reachable until the Java call has returned.
				// Otherwise the collector could finalize it, and release its Java reference, while
				// Java is still using the argument.
				GC.KeepAlive (imageFormat);
				return __rm;
			}

			/// <summary>
			/// Cache for the isWebpFormat method ID. This is a separate Java method from
			/// isStaticWebpFormat, and the Java side decides which formats each accepts.
			/// </summary>
			static IntPtr id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='isWebpFormat' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
			[Register ("isWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z", "")]
			public static unsafe bool IsWebpFormat (global::Com.Facebook.Imageformat.ImageFormat imageFormat)
			{
				if (id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
					id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetStaticMethodID (class_ref, "isWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (imageFormat);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_, __args);
				GC.KeepAlive (imageFormat);
				return __rm;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']"
		[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormat", DoNotGenerateAcw=true)]
		public class ImageFormat : global::Java.Lang.Object {
			/// <summary>
			/// Cache for the UNKNOWN field ID on ImageFormat's own Java class, filled on the first
			/// read of Unknown.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Facebook.Imageformat.ImageFormat Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/facebook/imageformat/ImageFormat;");
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ImageFormat has its own class cache, separate from the one in DefaultImageFormats.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imageformat/ImageFormat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The FileExtension and Name getters compare GetType() with this value to choose a
			/// virtual or a non-virtual Java call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ImageFormat); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java ImageFormat reference, or by subclasses
			/// that need the same path.
			/// </summary>
			protected ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID used only when the object being built is exactly ImageFormat.
			/// Subclasses take the other path.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/constructor[@name='ImageFormat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe ImageFormat (string name, string fileExtension) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached, so a second Java object
				// must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// Both Java strings are created before the try block, and the finally block
				// deletes them on success and on exception alike.
				var native_name = JNIEnv.NewString (name);
				var native_fileExtension = JNIEnv.NewString (fileExtension);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_name);
					__args [1] = new JValue (native_fileExtension);
					// For a C# subclass, StartCreateInstance is given the C# type, so the Java
					// object created is that subclass's Java counterpart. Example: new
					// MyFormat("a", "b") creates a MyFormat peer, not a plain ImageFormat, and
					// Java calls to getName can then reach the C# override.
					if (GetType () != typeof (ImageFormat)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// SetHandle runs between the allocation and this constructor call, so the
						// wrapper is already bound to the Java object before the Java constructor
						// body runs.
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}

					// Exact-type path: the constructor ID is looked up once and reused for every
					// later plain ImageFormat.
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_fileExtension);
				}
			}

			/// <summary>
			/// Connector delegate for getFileExtension. It is built once and reused.
			/// </summary>
			static Delegate cb_getFileExtension;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on FileExtension names this method. The runtime calls it when
			/// binding a C# subclass, so that Java calls to getFileExtension are routed to
			/// n_GetFileExtension.
			/// </summary>
			static Delegate GetGetFileExtensionHandler ()
			{
				if (cb_getFileExtension == null)
					cb_getFileExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileExtension);
				return cb_getFileExtension;
			}

			/// <summary>
			/// Called from Java. DoNotTransfer is used because native__this belongs to the Java
			/// caller. Reading the virtual FileExtension reaches any C# override. The result goes
			/// back as a new Java string local reference.
			/// </summary>
			static IntPtr n_GetFileExtension (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imageformat.ImageFormat __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FileExtension);
			}
#pragma warning restore 0169

			static IntPtr id_getFileExtension;
			public virtual unsafe string FileExtension {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/method[@name='getFileExtension' and count(parameter)=0]"
				[Register ("getFileExtension", "()Ljava/lang/String;", "GetGetFileExtensionHandler")]
				get {
					if (id_getFileExtension == IntPtr.Zero)
						id_getFileExtension = JNIEnv.GetMethodID (class_ref, "getFileExtension", "()Ljava/lang/String;");
					// Exact type: a normal virtual call. Subclass: a non-virtual call on
					// ThresholdClass runs the Java base implementation. A virtual call there would
					// dispatch back into the C# override, so an override calling
					// base.FileExtension would recurse without end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileExtension), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector delegate for getName, built on first request in the same way as
			/// cb_getFileExtension.
			/// </summary>
			static Delegate cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
				return cb_getName;
			}

			/// <summary>
			/// Java-to-C# entry for getName. It finds the C# peer without owning the reference and
			/// returns the virtual Name as a new Java string.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imageformat.ImageFormat __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			static IntPtr id_getName;
			public virtual unsafe string Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					// Cache for the getName method ID, used on the exact-type path.
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					// Picks a virtual or a non-virtual call for the same reason as in
					// FileExtension.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imageformat']/interface[@name='ImageFormat.FormatChecker']"
			[Register ("com/facebook/imageformat/ImageFormat$FormatChecker", "", "Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker")]
			public interface IFormatChecker : global::Android.Runtime.IJavaObject, IDisposable {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/interface[@name='ImageFormat.FormatChecker']/method[@name='getHeaderSize' and count(parameter)=0]"
				int HeaderSize {
					// The handler string names a connector method in IFormatCheckerInvoker and the
					// assembly to find it in, so it must stay in step with
					// GetGetHeaderSizeHandler.
					[Register ("getHeaderSize", "()I", "GetGetHeaderSizeHandler:Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker, Fresco.ImagePipeline.Base")] get;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/interface[@name='ImageFormat.FormatChecker']/method[@name='determineFormat' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
				[Register ("determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;", "GetDetermineFormat_arrayBIHandler:Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker, Fresco.ImagePipeline.Base")]
				global::Com.Facebook.Imageformat.ImageFormat DetermineFormat (byte[] p0, int p1);
			}
			
			/// <summary>
			/// Lets C# call any Java object that implements the checker interface through
			/// IFormatChecker. It also holds the static connectors that let Java call C#
			/// implementations.
			/// </summary>
			[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormat$FormatChecker", DoNotGenerateAcw=true)]
			internal class IFormatCheckerInvoker : global::Java.Lang.Object, IFormatChecker {
				/// <summary>
				/// A global reference to the wrapped object's concrete Java class, not the
				/// interface. This instance owns it, and Dispose releases it.
				/// </summary>
				IntPtr class_ref;

				/// <summary>
				/// The interface class, resolved once when the type initializes. It is used only by
				/// Validate.
				/// </summary>
				static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imageformat/ImageFormat$FormatChecker");

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (IFormatCheckerInvoker); }
				}

				public static ImageFormat.IFormatChecker GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<ImageFormat.IFormatChecker> (handle, transfer);
				}

				/// <summary>
				/// Runs before the base constructor stores the handle. An object that does not
				/// implement the interface throws InvalidCastException naming its real Java class.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imageformat.ImageFormat.FormatChecker"));
					return handle;
				}

				/// <summary>
				/// Deletes the global class reference at most once. Setting it to zero makes a
				/// repeated Dispose skip the delete.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}


				/// <summary>
				/// GetObjectClass returns a local reference that is only valid for the current
				/// call. It is promoted to a global reference so it lasts as long as this invoker,
				/// then the local one is freed.
				/// </summary>
				public IFormatCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				static Delegate cb_getHeaderSize;
#pragma warning disable 0169
				static Delegate GetGetHeaderSizeHandler ()
				{
					if (cb_getHeaderSize == null)
						cb_getHeaderSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderSize);
					return cb_getHeaderSize;
				}

				/// <summary>
				/// Java-to-C# entry for getHeaderSize. It resolves the C# implementation from the
				/// caller's reference and returns its HeaderSize.
				/// </summary>
				static int n_GetHeaderSize (IntPtr jnienv, IntPtr native__this)
				{
					ImageFormat.IFormatChecker __this = global::Java.Lang.Object.GetObject<ImageFormat.IFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.HeaderSize;
				}
#pragma warning restore 0169

				/// <summary>
				/// This cache is per instance, not static, because it is resolved against the
				/// concrete class in class_ref, and different invokers can wrap objects of
				/// different classes.
				/// </summary>
				IntPtr id_getHeaderSize;
				public int HeaderSize {
					get {
						if (id_getHeaderSize == IntPtr.Zero)
							id_getHeaderSize = JNIEnv.GetMethodID (class_ref, "getHeaderSize", "()I");
						return JNIEnv.CallIntMethod (Handle, id_getHeaderSize);
					}
				}

				static Delegate cb_determineFormat_arrayBI;
#pragma warning disable 0169
				/// <summary>
				/// Builds, once, the delegate that connects Java calls to determineFormat with
				/// n_DetermineFormat_arrayBI.
				/// </summary>
				static Delegate GetDetermineFormat_arrayBIHandler ()
				{
					if (cb_determineFormat_arrayBI == null)
						cb_determineFormat_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetermineFormat_arrayBI);
					return cb_determineFormat_arrayBI;
				}

				/// <summary>
				/// The Java byte array is copied into a new C# array before the call. After the
				/// call the contents are copied back, so changes made by the C# implementation are
				/// visible to the Java caller. A null array skips the copy back.
				/// </summary>
				static IntPtr n_DetermineFormat_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
				{
					ImageFormat.IFormatChecker __this = global::Java.Lang.Object.GetObject<ImageFormat.IFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
					// The returned ImageFormat becomes a local JNI reference, because that is the
					// form Java expects as the method result.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetermineFormat (p0, p1));
					if (p0 != null)
						JNIEnv.CopyArray (p0, native_p0);
					return __ret;
				}
#pragma warning restore 0169

				IntPtr id_determineFormat_arrayBI;
				/// <summary>
				/// The reverse direction: a C# caller reaching a Java implementation. p1 is passed
				/// to Java unchanged.
				/// </summary>
				public unsafe global::Com.Facebook.Imageformat.ImageFormat DetermineFormat (byte[] p0, int p1)
				{
					if (id_determineFormat_arrayBI == IntPtr.Zero)
						id_determineFormat_arrayBI = JNIEnv.GetMethodID (class_ref, "determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;");
					// Creates a Java copy of p0. The code after the call copies Java-side changes
					// back into p0.
					IntPtr native_p0 = JNIEnv.NewArray (p0);
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// The result's local reference is handed to the wrapper. A null Java result
					// gives null.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_determineFormat_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
					// When p0 is null nothing is copied back or deleted.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					return __rm;
				}

			}
		}
	}
