using System;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The scope flags of an employee or employment type (Scope). IsPersistent is bit 8, as report 123's SQL tests it
	/// ((Scope &amp; 8) = 0 OR ScopeId = @ScopeId): such a row belongs to the scope ScopeId only.
	/// </summary>
	[Flags]
	public enum ScopeRight
	{
		None = 0,
		IsPersistent = 8
	}
}
