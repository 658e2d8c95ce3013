/*
 * Sends an email for an authenticated POST by passing the request's addresses, subject, body and
 * HTML flag to the injected mailer. The call also passes the OrmLite connection string and a
 * settings lookup, then wraps the mailer's result in an HTTP 200 response.
 */
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public class MailService : WorkBookService
    {
        private readonly IMailer _mailer;

        public MailService(IMailer mailer)
        {
            _mailer = mailer;
        }
        public async Task<HttpResult> Post(MailRequest request)
        {

            // The connection string is null when no factory is registered or it is not an
            // OrmLiteConnectionFactory. The settings Get method is passed as a delegate rather
            // than called.
            var retValue = await _mailer.SendMail(request.ToAddress, request.Subject, request.Body,
                (HostContext.TryResolve<IDbConnectionFactory>() as OrmLiteConnectionFactory)?.ConnectionString, _applicationSettings.Get,
                request.IsBodyHtml, request.FromAddress, request.ReplyToAddress, request.CCAddress, request.BCCAddress);

                // The status is 200 whatever the mailer returned.
                return new HttpResult() { Status = 200, Response = retValue };
        }
    }
}
