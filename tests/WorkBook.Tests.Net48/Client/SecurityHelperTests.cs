// Guards how the client keeps a remembered sign-in (SecurityHelper, used by LoginWindow for the user name and password
// it stores in isolated storage): the stored text is encrypted (not the plain text), and only the same passphrase
// gives the text back, any text (also non-ASCII) unchanged.
extern alias client;

using System;
using client::WorkBook.Client.Helper;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class SecurityHelperTests
    {
        [Fact]
        public void A_remembered_sign_in_is_stored_encrypted_and_read_back_only_with_its_passphrase()
        {
            const string secret = "Søren.Ærø@example.com";

            var stored = SecurityHelper.Encrypt(secret, "passphrase-1");

            Assert.DoesNotContain("Søren", stored);
            Assert.Equal(secret, SecurityHelper.Decrypt(stored, "passphrase-1"));

            string other;
            try
            {
                other = SecurityHelper.Decrypt(stored, "passphrase-2");
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                other = null;
            }
            Assert.NotEqual(secret, other);
        }
    }
}
