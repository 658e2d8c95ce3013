/*
 * Exception that carries a numeric message id with its text. The Message override embeds that id,
 * and ParseServerMessage splits it back out of the text. Constructors without an id leave it at 0.
 */
using System;

namespace WorkBook.Server.Services
{
    public class WorkBookMessageException : Exception
    {
        private int messageId;

        public int MessageId
        {
            get { return messageId; }
        }

        public WorkBookMessageException()
            : base() { }

        public WorkBookMessageException(string message)
            : base(message) { }

        public WorkBookMessageException(string message, int messageId)
            : base(message) 
        {
            this.messageId = messageId;
        }

        public WorkBookMessageException(string message, System.Exception inner)
                        : base(message, inner) { }

        public WorkBookMessageException(string message, int messageId, System.Exception inner)
                        : base(message, inner)
        {
            this.messageId = messageId;
        }

        /// <summary>
        /// To make SL display correct server message
        /// </summary>
        public override string Message
        {
            get
            {
                // Id 42 with base text "Locked" yields "###42$$$ Locked"; the parser skips the
                // three dollar signs plus the space after them.
                return string.Format("###{0}$$$ {1}", messageId, base.Message);
            }
        }

    }
}
