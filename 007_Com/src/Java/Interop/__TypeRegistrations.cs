/*
 * Registers Java package-to-managed-type mappings with TypeManager, but both arrays here are
 * empty, so nothing is registered.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
	
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{
				
			}, new Converter<string, Type> [] {
				
			});
		}
		
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
