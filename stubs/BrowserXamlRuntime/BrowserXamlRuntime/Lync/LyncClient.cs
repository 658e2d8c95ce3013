// Stand-in for Microsoft.Lync.Model.LyncClient, the handle to the instant messaging desktop client that runs beside the
// browser plug-in (an outside program; its model assembly is not served). No desktop client answers this runtime, so
// GetClient reports the client as not found, as the model does on a machine where the client does not run.
namespace Microsoft.Lync.Model
{
    using System;

    /// <summary>
    /// Thrown by <see cref="LyncClient.GetClient"/> when no desktop client is running.
    /// </summary>
    public class ClientNotFoundException : Exception
    {
        public ClientNotFoundException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The running desktop client.
    /// </summary>
    public sealed class LyncClient
    {
        private LyncClient()
        {
        }

        /// <summary>
        /// The running desktop client; throws <see cref="ClientNotFoundException"/> when none runs (none ever answers
        /// this runtime).
        /// </summary>
        public static LyncClient GetClient()
        {
            throw new ClientNotFoundException("The instant messaging desktop client is not running.");
        }
    }
}
