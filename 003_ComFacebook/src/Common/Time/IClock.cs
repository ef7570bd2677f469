using Android.Runtime;

namespace Com.Facebook.Common.Time
{
	/// <summary>
	/// <para>The clock that isn't guaranteed to be monotonic; i.e. the standard clock. see <see cref="global::Com.Facebook.Common.Time.IMonotonicClock" />. </para>
	/// </summary>
	/// <java-name>com/facebook/common/time/Clock</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/time/Clock", "", "Com.Facebook.Common.Time.IClockInvoker")]
	public partial interface IClock : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// "()J" returns a Java long, which is 64-bit, as a C# long is. Narrowing it to int would
		/// truncate large values.
		/// </summary>
		[global::Android.Runtime.Register ("now", "()J", "GetNowHandler:Com.Facebook.Common.Time.IClockInvoker, Fresco.Core")]
		long Now ();
	}
}
