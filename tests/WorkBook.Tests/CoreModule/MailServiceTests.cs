/*
 * Posts a MailRequest through a CoreModule host with RecordingMailer registered as the IMailer.
 * The mailer records the first address of each list, the subject, the body, the HTML flag and the
 * connection string it receives, then returns "sender error". The test checks each request field
 * reached the matching mailer argument. It also checks that the service answers an HttpResult with
 * status 200 whose response is the mailer's string, even though that string reads as an error.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using WorkBook.Utility.Abstractions;
using Xunit;

namespace WorkBook.Tests.CoreModuleServices;

/// <summary>061's mail sending (MailService), run through the service as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MailServiceTests
{
    [Fact]
    public async Task A_mail_goes_to_the_mailer_with_the_addresses_subject_and_body_of_the_request_and_answers_its_result()
    {
        var mailer = new RecordingMailer();
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<IMailer>(mailer);
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));   // the mailer's setting lookups

        var result = await host.SendAsync<HttpResult>(new MailRequest
        {
            FromAddress = "a@wb.example", ToAddress = new[] { "b@wb.example" }, CCAddress = new[] { "c@wb.example" },
            ReplyToAddress = new[] { "r@wb.example" }, BCCAddress = new[] { "d@wb.example" }, Subject = "Hi", Body = "<p>x</p>", IsBodyHtml = true,
        }, "POST");

        // The tuple order is to, subject, body, HTML flag, from, reply-to, CC, BCC. Each address
        // checks that its own request list reached the matching parameter.
        Assert.Equal(("b@wb.example", "Hi", "<p>x</p>", true, "a@wb.example", "r@wb.example", "c@wb.example", "d@wb.example"), mailer.Sent);
        Assert.Equal("Data Source=recording", mailer.ConnectionString);
        Assert.Equal(200, result.Status);
        // The mailer's returned text becomes the response unchanged while the status stays 200.
        Assert.Equal("sender error", result.Response);
    }

    /// <summary>
    /// Only the array overload of SendMail records anything. The queue method and the
    /// single-address overload throw NotSupportedException, so calling them fails the test.
    /// </summary>
    private sealed class RecordingMailer : IMailer
    {
        public (string, string, string, bool, string, string, string, string) Sent;
        public string ConnectionString;
        public Task QueueMailToSendAsync(string mailTo, string mailCC, string mailFrom, string replyTo, string subject, string body, bool isHtml, int? refKey, int? refType, string connectionString, int[] reports = null) => throw new NotSupportedException();
        public Task<string> SendMail(string toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string replyToAddress = null, string ccToAddress = null, bool log = true, bool isPWRequest = false, int? ResourceId = null) => throw new NotSupportedException();
        public Task<string> SendMail(string[] toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string fromAddress = null, string[] replyToAddress = null, string[] ccAddresse = null, string[] bccAddress = null, string[] attachments = null, string[] attachmentsFileNames = null, bool log = true, bool isPWRequest = false, int? ResourceId = null)
        {
            // Only element 0 of each address array is kept. With one address per list in the
            // request, that is all of them.
            Sent = (toAddress[0], subject, body, isHtml, fromAddress, replyToAddress[0], ccAddresse[0], bccAddress[0]);
            ConnectionString = connectionString;
            return Task.FromResult("sender error");
        }
    }
}
