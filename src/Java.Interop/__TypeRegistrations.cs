/*
 * Registers no Java package mappings, because both arrays are empty. Lookup returns a managed Type
 * for a Java type name, or null when no mapping exists.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{},
				new Converter <string, Type>[]{}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}
	}
}
