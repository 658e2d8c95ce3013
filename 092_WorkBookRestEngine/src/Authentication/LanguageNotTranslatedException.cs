/*
 * Carries the language ids that failed the translation check when a user session is populated.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.RestEngine.Authentication;

[Serializable]
internal class LanguageNotTranslatedException : Exception
{
	private readonly int[] lcids;

	/// <summary>
	/// Gives an empty collection when the exception was built without ids, so readers need no null
	/// check.
	/// </summary>
	public IReadOnlyCollection<int> Lcids => this.lcids ?? System.Array.Empty<int>();

	public LanguageNotTranslatedException()
	{
	}

	public LanguageNotTranslatedException(int[] lcids)
		: base()
	{
		this.lcids = lcids;
	}
}
