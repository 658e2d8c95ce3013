/*
 * Checks the mail send request through MailModule's host, with IMailer replaced by a
 * RecordingMailer that keeps the fields of a queued mail and the recipients of a direct send. The
 * first POST sets SendAsync and is expected to queue the mail. The second POST leaves SendAsync
 * unset and is expected to send directly. The string the mailer returns from that send reaches the
 * caller as the message of a WorkBookServerException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using WorkBook.Mail.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Tests.Support;
using WorkBook.Utility.Abstractions;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's mail send (MailSendService, the notification mails' sender), as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MailSendServiceTests
{
    [Fact]
    public async Task A_queued_mail_joins_its_addresses_and_a_direct_send_error_reaches_the_caller()
    {
        var mailer = new RecordingMailer();
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Container.Register<IMailer>(mailer);
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        var to = new List<MailAddress> { new() { Address = "a@wb.example" }, new() { Address = "b@wb.example" } };

        await host.SendAsync<object>(new SendMailRequest
        {
            To = to, CC = new List<MailAddress> { new() { Address = "c@wb.example" } }, From = new MailAddress { Address = "f@wb.example" },
            Subject = "S", Body = "B", BodyIsHtml = true, ReferenceKey = 40, ReferenceType = 3, SendAsync = true,
        }, "POST", inProcess: true);
        // The two To addresses arrive joined with ';' into one string, CC and From arrive as their
        // single addresses, and ReferenceKey 40 and ReferenceType 3 pass through unchanged.
        Assert.Equal(("a@wb.example;b@wb.example", "c@wb.example", "f@wb.example", "S", "B", true, 40, 3), mailer.Queued);

        // This request does not set SendAsync, so it goes through the array overload of SendMail
        // instead of the queue.
        var error = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<object>(
            new SendMailRequest { To = to, Subject = "S", Body = "B" }, "POST", inProcess: true));
        Assert.Equal("sender error", error.Message);
        // The direct send gets the To addresses as an array in request order, not joined.
        Assert.Equal(new[] { "a@wb.example", "b@wb.example" }, mailer.SentTo);
    }

    /// <summary>
    /// The single-address SendMail throws NotSupportedException, so a call to it would fail the
    /// test. The array overload records its recipients and returns "sender error" as its result.
    /// </summary>
    private sealed class RecordingMailer : IMailer
    {
        /// <summary>
        /// Tuple order matches the asserted tuple: to, cc, from, subject, body, isHtml, refKey,
        /// refType. The reply-to and connection string are not kept.
        /// </summary>
        public (string, string, string, string, string, bool, int?, int?) Queued;
        public string[] SentTo;
        public Task QueueMailToSendAsync(string mailTo, string mailCC, string mailFrom, string replyTo, string subject, string body, bool isHtml, int? refKey, int? refType, string connectionString, int[] reports = null)
        {
            Queued = (mailTo, mailCC, mailFrom, subject, body, isHtml, refKey, refType);
            return Task.CompletedTask;
        }
        public Task<string> SendMail(string toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string replyToAddress = null, string ccToAddress = null, bool log = true, bool isPWRequest = false, int? ResourceId = null) => throw new NotSupportedException();
        public Task<string> SendMail(string[] toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string fromAddress = null, string[] replyToAddress = null, string[] ccAddresse = null, string[] bccAddress = null, string[] attachments = null, string[] attachmentsFileNames = null, bool log = true, bool isPWRequest = false, int? ResourceId = null)
        {
            SentTo = toAddress;
            return Task.FromResult("sender error");
        }
    }
}
