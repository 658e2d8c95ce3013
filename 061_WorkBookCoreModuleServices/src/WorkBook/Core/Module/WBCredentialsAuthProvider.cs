/*
 * Credentials provider that adds nothing to the shared WBAuthProvider logic.
 */
using ServiceStack;

namespace WorkBook.Core.Module
{
    public class WBCredentialsAuthProvider : WBAuthProvider
    {
        public WBCredentialsAuthProvider()
        {
        }
    }
}
