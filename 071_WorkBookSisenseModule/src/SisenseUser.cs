/*
 * Read-only holder for the email and the group names that are written into the token.
 */
using System.Collections.Generic;

namespace WorkBook.Sisense.Module
{
    public class SisenseUser : ISisenseUser
    {
        public string Email { get; }
        public IReadOnlyList<string> Groups { get; }
        public SisenseUser(string email, IReadOnlyList<string> groups)
        {
            Email = email;
            Groups = groups;
        }
    }
}
