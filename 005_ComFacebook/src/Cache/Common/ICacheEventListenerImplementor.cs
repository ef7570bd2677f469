/*
 * Turns calls on a Java cache event listener into .NET events. The implementor class is registered
 * under a Java class name, so Java code can hold it as a listener. Each of its eight callbacks
 * raises the matching handler field, passing the sender given at construction. The seven
 * event-argument classes each carry the single cache event object that comes with a callback.
 * OnCleared gets no event object, so it sends a plain EventArgs. Callers attach delegates to the
 * public handler fields, and __IsEmpty tells whether any handler is still set.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Cache.Common {

	/// <summary>
	/// Holds the event object of an eviction callback. The other argument classes below follow the
	/// same pattern: the value is stored once in the constructor and exposed read-only through P0.
	/// </summary>
	public class EvictionEventArgs : global::System.EventArgs {
		public EvictionEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class HitEventArgs : global::System.EventArgs {
		public HitEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class MissEventArgs : global::System.EventArgs {
		public MissEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class ReadExceptionEventArgs : global::System.EventArgs {
		public ReadExceptionEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class WriteAttemptEventArgs : global::System.EventArgs {
		public WriteAttemptEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class WriteExceptionEventArgs : global::System.EventArgs {
		public WriteExceptionEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	public class WriteSuccessEventArgs : global::System.EventArgs {
		public WriteSuccessEventArgs (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			this.p0 = p0;
		}

		Com.Facebook.Cache.Common.ICacheEvent p0;
		public Com.Facebook.Cache.Common.ICacheEvent P0 {
			get { return p0; }
		}
	}

	[Register ("mono/com/facebook/cache/common/CacheEventListenerImplementor")]
	internal sealed class ICacheEventListenerImplementor : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEventListener {
		/// <summary>
		/// Object reported as the sender of every raised event, in place of this implementor
		/// itself.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call starts the Java instance for the registered class with the no-argument
		/// signature "()V", and the wrapper takes ownership of that local reference.
		/// FinishCreateInstance then completes it using the handle this object now holds.
		/// </summary>
		public ICacheEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/cache/common/CacheEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// The sender is stored only after the Java side is fully constructed, and it stays
			// fixed for the life of the object.
			this.sender = sender;
		}

		public EventHandler? OnClearedHandler;
		public void OnCleared ()
		{
			// The field is read into a local once, so a handler cleared on another thread between
			// the null test and the call cannot be invoked as null. The same copy-then-test step
			// appears in every callback below. With no handler set, the callback simply returns
			// without doing anything.
			EventHandler? handler = OnClearedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs ());
		}

		public EventHandler<EvictionEventArgs>? OnEvictionHandler;
		/// <summary>
		/// Wraps the event object in new argument objects on each call, so handlers never share one
		/// argument instance between two callbacks.
		/// </summary>
		public void OnEviction (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<EvictionEventArgs>? handler = OnEvictionHandler;
			if (handler != null)
				handler (this.sender, new EvictionEventArgs (p0));
		}

		public EventHandler<HitEventArgs>? OnHitHandler;
		public void OnHit (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<HitEventArgs>? handler = OnHitHandler;
			if (handler != null)
				handler (this.sender, new HitEventArgs (p0));
		}

		public EventHandler<MissEventArgs>? OnMissHandler;
		public void OnMiss (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<MissEventArgs>? handler = OnMissHandler;
			if (handler != null)
				handler (this.sender, new MissEventArgs (p0));
		}

		public EventHandler<ReadExceptionEventArgs>? OnReadExceptionHandler;
		public void OnReadException (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<ReadExceptionEventArgs>? handler = OnReadExceptionHandler;
			if (handler != null)
				handler (this.sender, new ReadExceptionEventArgs (p0));
		}

		public EventHandler<WriteAttemptEventArgs>? OnWriteAttemptHandler;
		public void OnWriteAttempt (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<WriteAttemptEventArgs>? handler = OnWriteAttemptHandler;
			if (handler != null)
				handler (this.sender, new WriteAttemptEventArgs (p0));
		}

		public EventHandler<WriteExceptionEventArgs>? OnWriteExceptionHandler;
		public void OnWriteException (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<WriteExceptionEventArgs>? handler = OnWriteExceptionHandler;
			if (handler != null)
				handler (this.sender, new WriteExceptionEventArgs (p0));
		}

		public EventHandler<WriteSuccessEventArgs>? OnWriteSuccessHandler;
		public void OnWriteSuccess (Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			EventHandler<WriteSuccessEventArgs>? handler = OnWriteSuccessHandler;
			if (handler != null)
				handler (this.sender, new WriteSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when all eight handler fields are null; for example, setting only OnHitHandler
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (ICacheEventListenerImplementor value)
		{
			return value.OnClearedHandler == null && value.OnEvictionHandler == null && value.OnHitHandler == null && value.OnMissHandler == null && value.OnReadExceptionHandler == null && value.OnWriteAttemptHandler == null && value.OnWriteExceptionHandler == null && value.OnWriteSuccessHandler == null;
		}
	}

}
