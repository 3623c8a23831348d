/*
 * Registers an empty package list with TypeManager, and converts a Java type name to a managed
 * Type through the mappings array, returning null when no mapping exists.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, global::System.Type> [0]);
		}
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
