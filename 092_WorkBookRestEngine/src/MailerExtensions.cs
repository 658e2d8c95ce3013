using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Utility.Abstractions;

namespace WorkBook.RestEngine;

/// <summary>
/// Sends a notification mail made from a template: each "{Name}" in the body is replaced by the value of the property
/// of that name of bodyParams, and the mail (HTML) goes into the program's mail queue of the database the host connects
/// to (its OrmLite connection factory). Written from its caller (092's PersonalApiKeyService).
/// </summary>
public static class MailerExtensions
{
    public static async Task SendWithFormatAsync(this IMailer mailer, string bodyFormat, object bodyParams, string recipientAddress, string replyAddress, string subject)
    {
        var body = bodyFormat ?? string.Empty;
        if (bodyParams != null)
        {
            foreach (var property in bodyParams.GetType().GetProperties())
            {
                body = body.Replace("{" + property.Name + "}", property.GetValue(bodyParams)?.ToString() ?? string.Empty);
            }
        }

        var connectionString = (HostContext.TryResolve<IDbConnectionFactory>() as OrmLiteConnectionFactory)?.ConnectionString;
        await mailer.QueueMailToSendAsync(recipientAddress, null, null, replyAddress, subject, body, true, null, null, connectionString);
    }
}
