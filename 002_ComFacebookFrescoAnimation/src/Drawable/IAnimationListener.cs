using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Drawable
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']"
	[Register ("com/facebook/fresco/animation/drawable/AnimationListener", "", "Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker")]
	public interface IAnimationListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']/method[@name='onAnimationFrame' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2'] and parameter[2][@type='int']]"
		[Register ("onAnimationFrame", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)V", "GetOnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_IHandler:Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker, Fresco.Animated.Drawable")]
		void OnAnimationFrame (Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']/method[@name='onAnimationRepeat' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationRepeat", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler:Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker, Fresco.Animated.Drawable")]
		void OnAnimationRepeat (Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']/method[@name='onAnimationReset' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationReset", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler:Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker, Fresco.Animated.Drawable")]
		void OnAnimationReset (Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationStart", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler:Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker, Fresco.Animated.Drawable")]
		void OnAnimationStart (Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']/method[@name='onAnimationStop' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationStop", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler:Com.Facebook.Fresco.Animation.Drawable.IAnimationListenerInvoker, Fresco.Animated.Drawable")]
		void OnAnimationStop (Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0);

	}
}
