using System;
using System.Security.Cryptography;

namespace WorkBook.RestEngine.Helpers
{
    /// <summary>
    /// Random values that may stand in a link a stranger could guess: drawn from the cryptographic generator rather than
    /// Guid.NewGuid. Written from its callers (045 report links, 027 document links).
    /// </summary>
    public static class RandomHelper
    {
        public static Guid CryptographicGuid() => new Guid(RandomNumberGenerator.GetBytes(16));
    }
}
