using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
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

        var error = await db.Run(() => new Mailer().SendMail("anna@customer.test; bo@customer.test", "Invoice 17", "Your invoice is ready.", "Server=db;Database=wb", _ => null, log: false));

        Assert.Null(error);
        Assert.Equal(new[] { "anna@customer.test", "bo@customer.test" }, smtp.Recipients);
        Assert.Equal("agent@workbook.test", smtp.Sender);
        Assert.Contains("Subject: Invoice 17", smtp.Data);
        Assert.Contains("Your invoice is ready.", smtp.Data);
        // the sender's domain was checked against the verified domains (status 2)
        var check = db.Commands.Single(c => c.CommandText.Contains("DomainVerification"));
        Assert.Equal("workbook.test", check.Param("Domain"));
        Assert.Equal(2, check.Param("Status"));
    }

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

        Assert.Equal("Domain not verified: unverified.test", error);
        Assert.Empty(smtp.Recipients);
        var warning = db.Commands.Single(c => c.CommandText.Contains("ConversationsAdd"));
        Assert.Equal("Domain not verified: unverified.test\nSet up the domain.", warning.Param("Comment"));
        Assert.Equal("Domain not verified: unverified.test", warning.Param("Subject"));
    }

    /// <summary>Answers dbo.GetSysVal from the given values, dbo.GetMsgTxt with fixed texts, the domain check with the
    /// given answer and the OAuth2 connection read with no row; keeps every command.</summary>
    private sealed class RecordingDb(Dictionary<string, string> sysVals, bool domainVerified)
    {
        public readonly List<RecordingCommand> Commands = new();

        public async Task<T> Run<T>(Func<Task<T>> action)
        {
            var previous = OrmLiteConfig.DialectProvider;
            OrmLiteConfig.DialectProvider = new Dialect(this);
            try
            {
                return await action();
            }
            finally
            {
                OrmLiteConfig.DialectProvider = previous;
            }
        }

        public object Answer(RecordingCommand command)
        {
            lock (Commands) Commands.Add(command);
            var text = command.CommandText;
            if (text.Contains("GetSysVal"))
                return sysVals.TryGetValue((string)command.Param("NameOrNumber"), out var value) ? value : null;
            if (text.Contains("GetMsgTxt"))
                return (int)command.Param("MessageID") == 65764 ? "Domain not verified:" : "Set up the domain.";
            if (text.Contains("DomainVerification"))
                return domainVerified ? 1 : 0;
            return null;
        }

        private sealed class Dialect(RecordingDb db) : SqlServerOrmLiteDialectProvider
        {
            public override IDbConnection CreateConnection(string connectionString, Dictionary<string, string> options) => new RecordingConnection(db);
        }
    }

    private sealed class RecordingConnection(RecordingDb db) : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;
        public override string ConnectionString { get; set; } = "";
        public override string Database => "wb";
        public override string DataSource => "db";
        public override string ServerVersion => "0";
        public override ConnectionState State => state;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() => state = ConnectionState.Closed;
        public override void Open() => state = ConnectionState.Open;
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new RecordingCommand(db) { Connection = this };
    }

    private sealed class RecordingCommand(RecordingDb db) : DbCommand
    {
        private readonly Parameters parameters = new();
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override int ExecuteNonQuery() { db.Answer(this); return 1; }
        public override object ExecuteScalar() => db.Answer(this);
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new Parameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            db.Answer(this);
            return new DataTable().CreateDataReader();
        }
        public object Param(string name) => parameters.Items.Single(p => p.ParameterName.TrimStart('@') == name).Value;
    }

    private sealed class Parameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override string SourceColumn { get; set; } = "";
        public override object Value { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { }
    }

    private sealed class Parameters : DbParameterCollection
    {
        public readonly List<DbParameter> Items = new();
        public override int Count => Items.Count;
        public override object SyncRoot => Items;
        public override int Add(object value) { Items.Add((DbParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains((DbParameter)value);
        public override bool Contains(string value) => Items.Any(p => p.ParameterName == value);
        public override void CopyTo(Array array, int index) => ((System.Collections.ICollection)Items).CopyTo(array, index);
        public override System.Collections.IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => Items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => Items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => Items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => Items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => Items[index];
        protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = value;
    }

    /// <summary>A plain SMTP server on 127.0.0.1 that accepts one session and keeps the envelope and the data.</summary>
    private sealed class SmtpListener : IDisposable
    {
        private readonly TcpListener listener = new(IPAddress.Loopback, 0);
        private readonly Task session;
        public readonly List<string> Recipients = new();
        public string Sender;
        public string Data = "";

        public SmtpListener()
        {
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
                await writer.WriteLineAsync("220 localhost ready");
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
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
            listener.Stop();
            try { session.Wait(TimeSpan.FromSeconds(5)); } catch (AggregateException) { }
        }
    }
}
