using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Resources.Module.Services
{
    /// <summary>
    /// Written for the build: the mail queueing that ResourcesService.v3's contact activation mail calls.
    /// </summary>
    public partial class ResourcesService
    {
        /// <summary>
        /// Queues an HTML mail from the sender to the recipient ("Name &lt;address&gt;") in the program's mail queue of the
        /// database the host connects to (IMailer). The queue stores every mail unsent for its sender agent to schedule, so
        /// comschedulestatus asks for no more.
        /// </summary>
        private async Task queue_mail(string fromAddress, string fromName, string toAddress, string toName, string subject, string body, int refKey, int? refType, int[] reports, bool comschedulestatus)
        {
            var connectionString = (HostContext.TryResolve<IDbConnectionFactory>() as OrmLiteConnectionFactory)?.ConnectionString;
            await TryResolve<IMailer>().QueueMailToSendAsync($"{toName} <{toAddress}>", null, $"{fromName} <{fromAddress}>", null, subject, body, true, refKey, refType, connectionString, reports);
        }
    }
}
