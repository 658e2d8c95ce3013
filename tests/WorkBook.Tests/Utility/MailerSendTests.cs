/*
 * Sends mail through the Mailer against a fake database and a local SMTP server. RecordingDb swaps
 * OrmLite's global dialect provider for one that hands out a recording connection and answers the
 * system-variable, message-text and domain-verification queries from fixed data. It restores the
 * previous dialect when the action ends. SmtpListener accepts one SMTP session on a free loopback
 * port and keeps the envelope sender, the recipients and the message data. Each test runs SendMail
 * inside RecordingDb.Run, then checks both the SMTP capture and the recorded commands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Tests.Support;
using WorkBook.Utility;
using Xunit;

namespace WorkBook.Tests.Utility;

/// <summary>Runs alone: the Mailer opens its connections through OrmLite's global dialect, which these tests replace.</summary>
[CollectionDefinition(nameof(MailerSendCollection), DisableParallelization = true)]
public class MailerSendCollection { }

/// <summary>
/// Sending a mail through 006's Mailer (as the composition root registers it for IMailer): the SMTP settings come
/// from the system variables (dbo.GetSysVal), answered by a recording connection; the mail goes to an SMTP
/// listener on 127.0.0.1 that the test starts.
/// </summary>
[Collection(nameof(MailerSendCollection))]
public class MailerSendTests
{
    [Fact]
    public async Task Sends_the_mail_to_the_smtp_server_that_the_system_variables_name()
    {
        // The listener picks its own port, which reaches the Mailer through the SMTPPort system
        // variable below.
        using var smtp = new SmtpListener();
        var db = new RecordingDb(new Dictionary<string, string>
        {
            ["AgentAfsendelseEmail"] = "agent@workbook.test",
            ["AgentAfsendelseNavn"] = "WorkBook Agent",
            ["SMTPEnabled"] = "1",
            ["SmtpServerName"] = "127.0.0.1",
            ["SMTPPort"] = smtp.Port.ToString(),
            ["SMTPSSLUse"] = "0",
            ["SMTPAUTH"] = "0",
        }, domainVerified: true);

        // The recipient string holds two addresses separated by "; ", and the assertions show the
        // Mailer sends one RCPT TO per address, trimmed.
        var error = await db.Run(() => new Mailer().SendMail("anna@customer.test; bo@customer.test", "Invoice 17", "Your invoice is ready.", "Server=db;Database=wb", _ => null, log: false));

        Assert.Null(error);
        Assert.Equal(new[] { "anna@customer.test", "bo@customer.test" }, smtp.Recipients);
        Assert.Equal("agent@workbook.test", smtp.Sender);
        Assert.Contains("Subject: Invoice 17", smtp.Data);
        Assert.Contains("Your invoice is ready.", smtp.Data);
        // the sender's domain was checked against the verified domains (status 2)
        var check = db.Commands.Single(c => c.CommandText.Contains("DomainVerification"));
        Assert.Equal("workbook.test", check.Values["Domain"]);
        Assert.Equal(2, check.Values["Status"]);
    }

    /// <summary>
    /// With the domain check answering 0, the Mailer returns an error text instead of sending and
    /// records a conversation that carries the warning.
    /// </summary>
    [Fact]
    public async Task A_sender_of_an_unverified_domain_gets_no_mail_out_and_leaves_a_warning_conversation()
    {
        using var smtp = new SmtpListener();
        var db = new RecordingDb(new Dictionary<string, string>
        {
            ["AgentAfsendelseEmail"] = "agent@unverified.test",
            ["SMTPEnabled"] = "1",
            ["SmtpServerName"] = "127.0.0.1",
            ["SMTPPort"] = smtp.Port.ToString(),
            ["142"] = "1033",
        }, domainVerified: false);

        var error = await db.Run(() => new Mailer().SendMail("anna@customer.test", "Invoice 17", "Body", "Server=db;Database=wb", _ => null, log: false));

        // The error is the first message text followed by a space and the sender's domain.
        Assert.Equal("Domain not verified: unverified.test", error);
        Assert.Empty(smtp.Recipients);
        var warning = db.Commands.Single(c => c.CommandText.Contains("ConversationsAdd"));
        // The conversation comment puts the second message text on a new line after the error,
        // while the subject holds the error alone.
        Assert.Equal("Domain not verified: unverified.test\nSet up the domain.", warning.Values["Comment"]);
        Assert.Equal("Domain not verified: unverified.test", warning.Values["Subject"]);
    }

    /// <summary>Answers dbo.GetSysVal from the given values, dbo.GetMsgTxt with fixed texts, the domain check with the
    /// given answer and the OAuth2 connection read with no row; keeps every command.</summary>
    private sealed class RecordingDb(Dictionary<string, string> sysVals, bool domainVerified)
    {
        private readonly RecordingConnection connection = new();

        public List<RecordingCommand> Commands => connection.Commands;

        /// <summary>
        /// The answer hook is set before the dialect swap so the very first command the action
        /// sends is already answered.
        /// </summary>
        public async Task<T> Run<T>(Func<Task<T>> action)
        {
            connection.Answer = Answer;
            var previous = OrmLiteConfig.DialectProvider;
            OrmLiteConfig.DialectProvider = new Dialect(connection);
            try
            {
                return await action();
            }
            finally
            {
                // Restored in finally, so a failing action cannot leave later tests opening the
                // recording connection.
                OrmLiteConfig.DialectProvider = previous;
            }
        }

        /// <summary>
        /// Commands are matched by a name in their text; a system variable missing from the
        /// dictionary, and any command not matched here, yields null, which means no rows.
        /// </summary>
        private DataTable Answer(RecordingCommand command)
        {
            var text = command.CommandText;
            object value = null;
            if (text.Contains("GetSysVal"))
                value = sysVals.TryGetValue((string)command.Values["NameOrNumber"], out var sysVal) ? sysVal : null;
            else if (text.Contains("GetMsgTxt"))
                value = (int)command.Values["MessageID"] == 65764 ? "Domain not verified:" : "Set up the domain.";
            else if (text.Contains("DomainVerification"))
                value = domainVerified ? 1 : 0;
            // A matched value becomes a one-row table with a single column named Value.
            return value == null ? null : RecordingConnection.Table(new[] { "Value" }, new[] { value });
        }

        private sealed class Dialect(RecordingConnection connection) : SqlServerOrmLiteDialectProvider
        {
            /// <summary>
            /// Every connection OrmLite opens under this dialect is the same recording connection,
            /// whatever connection string the Mailer passes.
            /// </summary>
            public override IDbConnection CreateConnection(string connectionString, Dictionary<string, string> options) => connection;
        }
    }

    /// <summary>A plain SMTP server on 127.0.0.1 that accepts one session and keeps the envelope and the data.</summary>
    private sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system choose a free port, and Port reads the chosen one back
        /// after Start.
        /// </summary>
        private readonly TcpListener listener = new(IPAddress.Loopback, 0);
        private readonly Task session;
        public readonly List<string> Recipients = new();
        public string Sender;
        public string Data = "";

        public SmtpListener()
        {
            // Start runs before Serve, so a client connecting early is queued rather than refused.
            listener.Start();
            session = Task.Run(Serve);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        private async Task Serve()
        {
            try
            {
                using var client = await listener.AcceptTcpClientAsync();
                using var stream = client.GetStream();
                using var reader = new StreamReader(stream, Encoding.ASCII);
                using var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                // SMTP clients wait for this 220 greeting before sending EHLO.
                await writer.WriteLineAsync("220 localhost ready");
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // Verbs are matched in upper case so they are case-insensitive, while
                    // addresses are still taken from the original line.
                    var command = line.ToUpperInvariant();
                    if (command.StartsWith("EHLO") || command.StartsWith("HELO")) await writer.WriteLineAsync("250 localhost");
                    else if (command.StartsWith("MAIL FROM:")) { Sender = Address(line); await writer.WriteLineAsync("250 OK"); }
                    else if (command.StartsWith("RCPT TO:")) { Recipients.Add(Address(line)); await writer.WriteLineAsync("250 OK"); }
                    else if (command == "DATA")
                    {
                        await writer.WriteLineAsync("354 Go ahead");
                        var data = new StringBuilder();
                        while ((line = await reader.ReadLineAsync()) != null && line != ".") data.AppendLine(line);
                        Data = data.ToString();
                        await writer.WriteLineAsync("250 Queued");
                    }
                    else if (command == "QUIT") { await writer.WriteLineAsync("221 Bye"); break; }
                    else await writer.WriteLineAsync("250 OK");
                }
            }
            catch (Exception) { } // the listener was stopped before a client came
        }

        private static string Address(string line) => line.Substring(line.IndexOf('<') + 1, line.IndexOf('>') - line.IndexOf('<') - 1);

        public void Dispose()
        {
            // Stopping the listener ends a pending accept with an exception that Serve swallows;
            // the wait below is bounded at five seconds and ignores the task's AggregateException.
            listener.Stop();
            try { session.Wait(TimeSpan.FromSeconds(5)); } catch (AggregateException) { }
        }
    }
}
