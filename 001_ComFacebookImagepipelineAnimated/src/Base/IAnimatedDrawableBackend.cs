/*
 * Exposes a Java animation backend to C# as an interface. Through it, managed code can read an
 * animated image's size, frame count, loop count, timing and memory figure, map between frames and
 * timestamps, render a frame onto an Android Canvas, fetch pre-decoded frames and drop caches.
 * Every member carries a Register attribute that names the Java method and its JNI signature. The
 * attribute also carries a connector string that points at the invoker class in the
 * Fresco.Animated.Base assembly. The interface holds no state of its own, and ForNewBounds answers
 * with another value of the same interface type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
	/// <summary>
	/// The first argument is the Java type in slash form, and the third names the invoker class.
	/// That class must exist under that exact name, or Java instances cannot be wrapped as this
	/// interface.
	/// </summary>
	[Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableBackend", "", "Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker")]
	public interface IAnimatedDrawableBackend : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// Each Register sits on the get accessor, so a Java getter such as getAnimatedImageResult
		/// appears as a read-only C# property. A typo in the Java name or signature string fails at
		/// run time, not at compile time.
		/// </summary>
		AnimatedImageResult AnimatedImageResult {
			[Register ("getAnimatedImageResult", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;", "GetGetAnimatedImageResultHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int DurationMs {
			[Register ("getDurationMs", "()I", "GetGetDurationMsHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int FrameCount {
			[Register ("getFrameCount", "()I", "GetGetFrameCountHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int FrameForPreview {
			[Register ("getFrameForPreview", "()I", "GetGetFrameForPreviewHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int LoopCount {
			[Register ("getLoopCount", "()I", "GetGetLoopCountHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int MemoryUsage {
			[Register ("getMemoryUsage", "()I", "GetGetMemoryUsageHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		/// <summary>
		/// RenderedHeight and RenderedWidth map to Java getters separate from Height and Width;
		/// nothing on this side ties their values together.
		/// </summary>
		int RenderedHeight {
			[Register ("getRenderedHeight", "()I", "GetGetRenderedHeightHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int RenderedWidth {
			[Register ("getRenderedWidth", "()I", "GetGetRenderedWidthHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")] get;
		}

		[Register ("dropCaches", "()V", "GetDropCachesHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		void DropCaches ();

		/// <summary>
		/// The JNI signature takes an android.graphics.Rect and returns the Java
		/// AnimatedDrawableBackend type, which is surfaced as this interface. The Rect is declared
		/// nullable in C#.
		/// </summary>
		[Register ("forNewBounds", "(Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;", "GetForNewBounds_Landroid_graphics_Rect_Handler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend ForNewBounds (global::Android.Graphics.Rect? p0);

		[Register ("getDurationMsForFrame", "(I)I", "GetGetDurationMsForFrame_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		int GetDurationMsForFrame (int p0);

		[Register ("getFrameForTimestampMs", "(I)I", "GetGetFrameForTimestampMs_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		int GetFrameForTimestampMs (int p0);

		/// <summary>
		/// Here the return is declared non-nullable, while IAnimatedImage.GetFrameInfo declares the
		/// same Java return type as nullable.
		/// </summary>
		[Register ("getFrameInfo", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo;", "GetGetFrameInfo_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo GetFrameInfo (int p0);

		/// <summary>
		/// Java generics are erased in the JNI signature, so the binding returns the raw
		/// CloseableReference. The type of the referenced object is not stated here.
		/// </summary>
		[Register ("getPreDecodedFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetPreDecodedFrame_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Common.References.CloseableReference GetPreDecodedFrame (int p0);

		[Register ("getTimestampMsForFrame", "(I)I", "GetGetTimestampMsForFrame_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		int GetTimestampMsForFrame (int p0);

		[Register ("hasPreDecodedFrame", "(I)Z", "GetHasPreDecodedFrame_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		bool HasPreDecodedFrame (int p0);

		/// <summary>
		/// (ILandroid/graphics/Canvas;)V takes an int and a Canvas and returns nothing, so any
		/// output reaches the caller only through the Canvas.
		/// </summary>
		[Register ("renderFrame", "(ILandroid/graphics/Canvas;)V", "GetRenderFrame_ILandroid_graphics_Canvas_Handler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackendInvoker, Fresco.Animated.Base")]
		void RenderFrame (int p0, global::Android.Graphics.Canvas? p1);
	}
}
