using Android.Runtime;

namespace Com.Facebook.Common.Time
{
	/// <summary>
	/// <para>This interface represents a clock guaranteed to return monotonically increasing values. </para>
	/// </summary>
	/// <java-name>com/facebook/common/time/MonotonicClock</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/time/MonotonicClock", "", "Com.Facebook.Common.Time.IMonotonicClockInvoker")]
	public partial interface IMonotonicClock : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// This has the same Java name and signature as IClock.Now, but it binds to a different
		/// Java interface, so the two are not interchangeable.
		/// </summary>
		[global::Android.Runtime.Register ("now", "()J", "GetNowHandler:Com.Facebook.Common.Time.IMonotonicClockInvoker, Fresco.Core")]
		long Now ();
	}
}
