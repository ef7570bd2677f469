/*
 * Binds the Java executor supplier interface, which hands out a java.util.concurrent.Executor for
 * each kind of work: background, lightweight background, decode, local storage read and local
 * storage write. Every method takes no arguments and returns an IExecutor. A managed
 * implementation can therefore supply its own executors, and Java callers receive them through the
 * invoker handlers.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Core;

[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/core/ExecutorSupplier", "", "Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker")]
public interface IExecutorSupplier : IJavaObject
{

	[global::Android.Runtime.Register("forBackgroundTasks", "()Ljava/util/concurrent/Executor;", "GetForBackgroundTasksHandler:Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Java.Util.Concurrent.IExecutor ForBackgroundTasks();

	/// <summary>
	/// All five methods share the JNI signature ()Ljava/util/concurrent/Executor; and differ only
	/// in Java name and handler.
	/// </summary>
	[global::Android.Runtime.Register("forDecode", "()Ljava/util/concurrent/Executor;", "GetForDecodeHandler:Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Java.Util.Concurrent.IExecutor ForDecode();

	[global::Android.Runtime.Register("forLightweightBackgroundTasks", "()Ljava/util/concurrent/Executor;", "GetForLightweightBackgroundTasksHandler:Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Java.Util.Concurrent.IExecutor ForLightweightBackgroundTasks();

	[global::Android.Runtime.Register("forLocalStorageRead", "()Ljava/util/concurrent/Executor;", "GetForLocalStorageReadHandler:Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Java.Util.Concurrent.IExecutor ForLocalStorageRead();

	[global::Android.Runtime.Register("forLocalStorageWrite", "()Ljava/util/concurrent/Executor;", "GetForLocalStorageWriteHandler:Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker, Fresco.ImagePipeline.Base")]
	global::Java.Util.Concurrent.IExecutor ForLocalStorageWrite();
}
