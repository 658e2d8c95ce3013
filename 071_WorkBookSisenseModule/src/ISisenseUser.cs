/*
 * Identity passed into token creation: an email and a list of group names.
 */
using System.Collections.Generic;

namespace WorkBook.Sisense.Module
{
    public interface ISisenseUser
    {
        string Email { get; }
        IReadOnlyList<string> Groups { get; }
    }
}
