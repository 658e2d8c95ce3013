/*
 * Key storage flags shared for certificates: machine-scoped and ephemeral, so private keys are
 * never persisted.
 */
using System.Security.Cryptography.X509Certificates;

using static System.Security.Cryptography.X509Certificates.X509KeyStorageFlags;
namespace WorkBook.Integration.Skat.Logic.Settings
{
    public static class SkatCertificateFlags
    {
        public const X509KeyStorageFlags Flags = MachineKeySet | EphemeralKeySet;
    }
}
