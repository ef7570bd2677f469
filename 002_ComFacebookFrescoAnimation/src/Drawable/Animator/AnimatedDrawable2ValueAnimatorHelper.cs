/*
 * Binds a Java helper class whose static factories take an AnimatedDrawable2 and return either an
 * Android ValueAnimator or an animator update listener. Each factory resolves its JNI static
 * method ID on the first call and caches it in a static field. It then packs its arguments into a
 * stack-allocated JValue array and calls the Java method through class_ref. Finally it wraps the
 * returned local reference as a managed object. The cached IDs and the class handle are the only
 * state, and they are shared by every call.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Drawable.Animator {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.drawable.animator']/class[@name='AnimatedDrawable2ValueAnimatorHelper']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/drawable/animator/AnimatedDrawable2ValueAnimatorHelper", DoNotGenerateAcw=true)]
	public class AnimatedDrawable2ValueAnimatorHelper : global::Java.Lang.Object {

		/// <summary>
		/// Stays zero until the first CreateAnimatorUpdateListener call fills it. There is no lock,
		/// so concurrent first calls may each do the lookup, and they store the same ID for the
		/// same class and signature.
		/// </summary>
		static IntPtr id_createAnimatorUpdateListener_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable.animator']/class[@name='AnimatedDrawable2ValueAnimatorHelper']/method[@name='createAnimatorUpdateListener' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("createAnimatorUpdateListener", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)Landroid/animation/ValueAnimator$AnimatorUpdateListener;", "")]
		public static unsafe global::Android.Animation.ValueAnimator.IAnimatorUpdateListener? CreateAnimatorUpdateListener (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable)
		{
			// The signature string must match the Java method exactly, or the lookup fails and no
			// call is made.
			if (id_createAnimatorUpdateListener_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_createAnimatorUpdateListener_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetStaticMethodID (class_ref, "createAnimatorUpdateListener", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)Landroid/animation/ValueAnimator$AnimatorUpdateListener;");
			// One slot, matching the one-parameter signature. The array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			// TransferLocalRef hands the returned local reference to the wrapper, so this method
			// does not release it itself.
			global::Android.Animation.ValueAnimator.IAnimatorUpdateListener __ret = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator.IAnimatorUpdateListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAnimatorUpdateListener_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args), JniHandleOwnership.TransferLocalRef);
			// The JValue holds only the drawable's raw handle, so the drawable is kept reachable
			// until the Java call has returned.
			GC.KeepAlive (drawable);
			return __ret;
		}

		/// <summary>
		/// Filled by FindClass through the ref argument. Once it is set, later class_ref reads
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every factory reads this property before calling, so it must be usable before any
		/// instance of the class exists.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/drawable/animator/AnimatedDrawable2ValueAnimatorHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper corresponds to, so the base object can check calls
		/// against the Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedDrawable2ValueAnimatorHelper); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. The transfer value says whether this wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected AnimatedDrawable2ValueAnimatorHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A separate cache from the int overload's, because the two Java methods have different
		/// signatures and therefore different IDs.
		/// </summary>
		static IntPtr id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable.animator']/class[@name='AnimatedDrawable2ValueAnimatorHelper']/method[@name='createValueAnimator' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("createValueAnimator", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)Landroid/animation/ValueAnimator;", "")]
		public static unsafe global::Android.Animation.ValueAnimator? CreateValueAnimator (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 animatedDrawable)
		{
			if (id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetStaticMethodID (class_ref, "createValueAnimator", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)Landroid/animation/ValueAnimator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animatedDrawable);
			global::Android.Animation.ValueAnimator __ret = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (animatedDrawable);
			return __ret;
		}

		static IntPtr id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable.animator']/class[@name='AnimatedDrawable2ValueAnimatorHelper']/method[@name='createValueAnimator' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2'] and parameter[2][@type='int']]"
		[Register ("createValueAnimator", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)Landroid/animation/ValueAnimator;", "")]
		public static unsafe global::Android.Animation.ValueAnimator? CreateValueAnimator (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 animatedDrawable, int maxDurationMs)
		{
			if (id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I == IntPtr.Zero)
				id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I = JNIEnv.GetStaticMethodID (class_ref, "createValueAnimator", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)Landroid/animation/ValueAnimator;");
			// Two slots, filled in parameter order: the drawable first, then maxDurationMs as a
			// Java int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (animatedDrawable);
			__args [1] = new JValue (maxDurationMs);
			global::Android.Animation.ValueAnimator __ret = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createValueAnimator_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I, __args), JniHandleOwnership.TransferLocalRef);
			// Only the drawable needs keeping alive, because the int is copied into the JValue by
			// value.
			GC.KeepAlive (animatedDrawable);
			return __ret;
		}
	}

}
