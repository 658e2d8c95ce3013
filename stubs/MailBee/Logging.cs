// Stand-in for MailBee.NET's logging types (no registry serves MailBee.NET).
using System;
using System.Text;

namespace MailBee
{
    /// <summary>A line written to a client's session log.</summary>
    public class LogNewEntryEventArgs : EventArgs
    {
        public LogNewEntryEventArgs(string logEntry)
        {
            LogEntry = logEntry;
        }

        public string LogEntry { get; }

        /// <summary>The new line of the log.</summary>
        public LogMessage NewEntry => new LogMessage(LogEntry);
    }

    /// <summary>One line of a session log.</summary>
    public class LogMessage
    {
        public LogMessage(string messageText)
        {
            MessageText = messageText;
        }

        public string MessageText { get; }

        public override string ToString() => MessageText;
    }

    /// <summary>Handles a new line of a client's session log.</summary>
    public delegate void LogNewEntryEventHandler(object sender, LogNewEntryEventArgs e);

    /// <summary>The session log of a mail client.</summary>
    public class Logger
    {
        private readonly StringBuilder memory = new StringBuilder();

        public bool Enabled { get; set; }

        /// <summary>Keep the lines in memory (see <see cref="GetMemoryLog"/>).</summary>
        public bool MemoryLog { get; set; }

        public string GetMemoryLog() => memory.ToString();

        public void ClearMemoryLog() => memory.Clear();

        internal event LogNewEntryEventHandler NewEntry;

        internal void Write(object sender, string line)
        {
            if (!Enabled)
                return;
            if (MemoryLog)
                memory.AppendLine(line);
            NewEntry?.Invoke(sender, new LogNewEntryEventArgs(line));
        }
    }

    /// <summary>Thrown by a mail client when <c>ThrowExceptions</c> is on and an operation fails.</summary>
    public class MailBeeException : Exception
    {
        public MailBeeException(string message) : base(message) { }

        public MailBeeException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace MailBee.SmtpMail
{
    /// <summary>Thrown by <see cref="Smtp"/> when the server refuses a recipient (and <c>ThrowExceptions</c> is on).</summary>
    public class MailBeeSmtpRefusedRecipientException : MailBeeException
    {
        public MailBeeSmtpRefusedRecipientException(string message, Exception innerException) : base(message, innerException) { }
    }
}
