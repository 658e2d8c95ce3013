using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Mail.Module.Services;

/// <summary>
/// Sends an e-mail through the mailer (as core's MailService does), or queues it in MailsToSend for the send mail agent
/// when SendAsync is set. A send error reaches the caller.
/// </summary>
[Authenticate]
public class MailSendService : WorkBookService
{
	private readonly IMailer _mailer;

	public MailSendService(IMailer mailer)
	{
		_mailer = mailer;
	}

	public async Task Post(SendMailRequest request)
	{
		var connectionString = (HostContext.TryResolve<IDbConnectionFactory>() as OrmLiteConnectionFactory)?.ConnectionString;

		if (request.SendAsync)
		{
			// The queue table holds no blind copy column.
			await _mailer.QueueMailToSendAsync(JoinAddresses(request.To), JoinAddresses(request.CC), request.From?.Address, null,
				request.Subject, request.Body, request.BodyIsHtml, request.ReferenceKey, request.ReferenceType, connectionString);
			return;
		}

		var error = await _mailer.SendMail(Addresses(request.To) ?? Array.Empty<string>(), request.Subject, request.Body, connectionString,
			_applicationSettings.Get, request.BodyIsHtml, request.From?.Address, null, Addresses(request.CC), Addresses(request.BCC));
		if (error != null)
			throw new WorkBookServerException(error);
	}

	private static string[]? Addresses(List<MailAddress>? addresses) =>
		addresses == null || addresses.Count == 0 ? null : addresses.Select(x => x.Address).ToArray();

	private static string? JoinAddresses(List<MailAddress>? addresses) =>
		Addresses(addresses) is { } list ? string.Join(";", list) : null;
}
