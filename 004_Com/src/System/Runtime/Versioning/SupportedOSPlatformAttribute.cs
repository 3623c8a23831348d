namespace System.Runtime.Versioning {
	//
	// Summary:
	//     Identifies the platform that a type, method, property, or event is supported
	//     on.
	[global::System.Diagnostics.ConditionalAttribute ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	sealed class SupportedOSPlatformAttribute : Attribute {
		//
		// Summary:
		//     Initialize a new instance of the System.Runtime.Versioning.SupportedOSPlatformAttribute
		//     class with the platform that a type, method, property, or event is supported
		//     on. This can include the operating system platform, such as Windows, and the
		//     platform version.
		//
		// Parameters:
		//   platformName:
		//     Platform and version on which a type, method, property, or event is supported.
		//     For example:
		//     [assembly: SupportedOSPlatform("ios12.0")]
		public SupportedOSPlatformAttribute (string platformName) { }
	}
}
