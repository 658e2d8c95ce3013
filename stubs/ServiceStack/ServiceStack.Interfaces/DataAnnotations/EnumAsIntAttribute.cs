// Stand-in for ServiceStack's EnumAsIntAttribute (no registry serves ServiceStack).
using System;

namespace ServiceStack.DataAnnotations {
	/// <summary>
	/// Marks an enum that is stored and serialised as its integer value rather than its name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Enum)]
	public class EnumAsIntAttribute : Attribute {
	}
}
