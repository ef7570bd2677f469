using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Predicate']"
	[Register ("com/facebook/common/internal/Predicate", "", "Com.Facebook.Common.Internal.IPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IPredicate : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("apply", "(Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Handler:Com.Facebook.Common.Internal.IPredicateInvoker, Fresco.Core")]
		bool Apply (global::Java.Lang.Object p0);

	}
}
