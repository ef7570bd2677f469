/*
 * Registers an empty set of Java package mappings; Lookup turns a Java type name into a .NET Type
 * through given mappings, returning null if unmatched.
 */
namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] { },
					new global::System.Converter<string, global::System.Type> [] { }
			);
		}

		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var r = TypeManager.LookupTypeMapping (mappings, javaType);
			if (r == null)
				return null;
			return global::System.Type.GetType (r);
		}
	}
}
