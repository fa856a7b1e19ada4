[assembly: System.Reflection.AssemblyVersion(System.AssemblyVersionInformation.Version)]

namespace System
{
	/**
	 * Provides a generated AssemblyVersion for this library
	 * Note: This is an internal class; it won't be visible outside the assembly
	 */

	internal static class AssemblyVersionInformation
	{
		/// <summary>
		/// Must stay a compile-time constant because it feeds the AssemblyVersion attribute above.
		/// </summary>
		internal const string Version = "1.0.0.1";
	}
}
