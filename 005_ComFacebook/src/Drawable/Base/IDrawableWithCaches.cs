/*
 * Binds a Java interface with one method, dropCaches, which takes no arguments and returns nothing
 * (JNI signature ()V). It is mapped to DropCaches for managed callers and implementations.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Drawable.Base;

[global::Android.Runtime.RegisterAttribute("com/facebook/drawable/base/DrawableWithCaches", "", "Com.Facebook.Drawable.Base.IDrawableWithCachesInvoker")]
public interface IDrawableWithCaches : IJavaObject
{

	[global::Android.Runtime.Register("dropCaches", "()V", "GetDropCachesHandler:Com.Facebook.Drawable.Base.IDrawableWithCachesInvoker, Fresco.ImagePipeline.Base")]
	void DropCaches();
}
