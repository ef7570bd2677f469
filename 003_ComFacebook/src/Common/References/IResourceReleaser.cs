/*
 * Binds a Java interface that JavaTypeParameters marks as generic in T. The managed side is not
 * generic, so its one release method takes Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References
{
	/// <summary>
	/// <para>Used to release resources on behalf of a ref-counted object. </para>
	/// </summary>
	/// <java-name>com/facebook/common/references/ResourceReleaser</java-name>
	[global::Android.Runtime.Register ("com/facebook/common/references/ResourceReleaser", "", "Com.Facebook.Common.References.IResourceReleaserInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IResourceReleaser : global::Android.Runtime.IJavaObject {

		// The JNI signature takes java.lang.Object, the erasure of T, so implementations receive a
		// plain Java object here.
		[global::Android.Runtime.Register ("release", "(Ljava/lang/Object;)V", "GetRelease_Ljava_lang_Object_Handler:Com.Facebook.Common.References.IResourceReleaserInvoker, Fresco.Core")]
		void Release (global::Java.Lang.Object p0);
	}
}
