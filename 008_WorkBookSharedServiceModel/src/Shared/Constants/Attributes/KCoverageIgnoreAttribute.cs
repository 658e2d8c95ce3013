using System;

namespace WorkBook.Shared.Constants.Attributes
{
	/// <summary>
	/// Marks code that code-coverage measurement leaves out; it changes nothing at run time.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
	public sealed class KCoverageIgnoreAttribute : System.Attribute
	{
	}
}
