/*
 * Defines an exception that carries an optional integer message id alongside its text and writes
 * that id into the reported message, so the id can travel inside a plain string.
 */
using System;

namespace WorkBook.RestEngine.ErrorHandeling
{
    public class WorkBookMessageException : Exception
    {
        private int messageId;

        public int MessageId
        {
            get { return messageId; }
        }
       
        public WorkBookMessageException()
        {

        }
        public WorkBookMessageException(string message)
            :
            base(message)
        {

        }
        public WorkBookMessageException(string message, int messageId)
            :
            base(message)
        {
            this.messageId = messageId;
        }

        public WorkBookMessageException(string message, Exception inner)
            :
            base(message, inner)
        {

        }
        public WorkBookMessageException(string message, int messageId, Exception inner)
            :
            base(message, inner)
        {
            this.messageId = messageId;
        }

        /// <summary>
        /// The id is wrapped in ### and $$$ markers ahead of the base text; constructors without an
        /// id leave it at 0, giving for example "###0$$$ text".
        /// </summary>
        public override string Message
        {
            get
            {
                return string.Format("###{0}$$$ {1}", messageId, base.Message);
            }
        }


    }
}
