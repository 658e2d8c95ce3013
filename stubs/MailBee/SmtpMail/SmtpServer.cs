// Stand-in for MailBee.NET's SMTP server settings (no registry serves MailBee.NET).
using System;
using System.Collections;
using System.Collections.Generic;
using MailBee.Security;

namespace MailBee.SmtpMail
{
    [Flags]
    public enum ExtendedSmtpOptions
    {
        None = 0,
        /// <summary>Do not use the CHUNKING (BDAT) extension.</summary>
        NoChunking = 1,
        /// <summary>Ask for enhanced status codes in the replies.</summary>
        EnhancedStatusCodes = 2,
    }

    /// <summary>Where and how to reach one SMTP server.</summary>
    public class SmtpServer
    {
        public SmtpServer() { }

        public SmtpServer(string name) : this(name, 25) { }

        public SmtpServer(string name, int port)
        {
            Name = name;
            Port = port;
        }

        public string Name { get; set; }
        public int Port { get; set; } = 25;
        public string AccountName { get; set; }
        public string Password { get; set; }
        public AuthenticationMethods AuthMethods { get; set; } = AuthenticationMethods.None;
        public SslStartupMode SslMode { get; set; } = SslStartupMode.Manual;
        public SecurityProtocol SslProtocol { get; set; } = SecurityProtocol.Auto;
        /// <summary>
        /// Smtp in this stub never reads these options, so setting them changes nothing in the
        /// session, unlike MailBee.NET, which applies them.
        /// </summary>
        public ExtendedSmtpOptions SmtpOptions { get; set; }
        /// <summary>Servers of a lower number are tried first.</summary>
        public int Priority { get; set; }
    }

    public class SmtpServerCollection : IEnumerable<SmtpServer>
    {
        private readonly List<SmtpServer> items = new List<SmtpServer>();

        public int Count => items.Count;

        public SmtpServer this[int index] => items[index];

        public SmtpServer Add(SmtpServer server)
        {
            items.Add(server);
            return server;
        }

        public SmtpServer Add(string name) => Add(new SmtpServer(name));

        public SmtpServer Add(string name, int port) => Add(new SmtpServer(name, port));

        public SmtpServer Add(string name, int port, int priority) => Add(new SmtpServer(name, port) { Priority = priority });

        public SmtpServer Add(string name, string accountName, string password) =>
            Add(new SmtpServer(name) { AccountName = accountName, Password = password, AuthMethods = AuthenticationMethods.Auto });

        public SmtpServer Add(string name, string accountName, string password, AuthenticationMethods authMethods) =>
            Add(new SmtpServer(name) { AccountName = accountName, Password = password, AuthMethods = authMethods });

        public void Clear() => items.Clear();

        public IEnumerator<SmtpServer> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
