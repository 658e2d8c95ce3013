/*
 * Thrown by UserSessionPopulator when a language lacks a translation; Lcids is empty when the
 * parameterless constructor was used.
 */
using System.Collections.Generic;

namespace WorkBook.RestEngine.Shared.Authentication;

[System.Serializable]
internal class LanguageNotTranslatedException : System.Exception
{
    private readonly int[]? lcids = null;
    public IReadOnlyCollection<int> Lcids => lcids ?? System.Array.Empty<int>();

    public LanguageNotTranslatedException() { }

    public LanguageNotTranslatedException(int[] lcids)
    {
        this.lcids = lcids;
    }
}
