/*
 * Exposes the Java AnimationInformation type to .NET as an abstract class holding the
 * LOOP_COUNT_INFINITE constant, here 0, and a constructor only this assembly can call.
 */
namespace Com.Facebook.Fresco.Animation.Backend
{
 [global::Android.Runtime.Register ("com/facebook/fresco/animation/backend/AnimationInformation", DoNotGenerateAcw = true)]
 public abstract partial class AnimationInformation : global::Java.Lang.Object
 {
  [global::Android.Runtime.Register ("LOOP_COUNT_INFINITE")]
  public const int LoopCountInfinite = (int) 0;

  internal AnimationInformation ()
  {
  }
 }
}
