using System;

namespace WorkBook.Server.Shared
{
    /// <summary>
    /// An error of a domain operation that goes to the client. Given a message id, the message carries it in the
    /// format that ParseServerMessage reads on the client: ###{MessageId}$$$ {Message}.
    /// </summary>
    public class WorkBookError : Exception
    {
        private readonly int? messageId;

        public WorkBookError(string message)
            : base(message)
        {
        }

        public WorkBookError(string message, int messageId)
            : base(message)
        {
            this.messageId = messageId;
        }

        /// <summary>
        /// The message id, or -1 when the error was raised without one.
        /// </summary>
        public int MessageId
        {
            get { return messageId ?? -1; }
        }

        public override string Message
        {
            get
            {
                return messageId.HasValue ? string.Format("###{0}$$$ {1}", messageId.Value, base.Message) : base.Message;
            }
        }
    }
}
