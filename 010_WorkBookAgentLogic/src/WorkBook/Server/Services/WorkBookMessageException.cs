/*
 * Exception that carries an integer message id, which its Message puts before the base text
 * between "###" and "$$$" markers.
 */
using System;

namespace WorkBook.Server.Services
{
	public class WorkBookMessageException: Exception
	{
		private int messageId;

		public int MessageId {
			get { return this.messageId; }
		}

		public WorkBookMessageException () : base() { }

		public WorkBookMessageException (string message) : base(message) { }

		public WorkBookMessageException (string message, int messageId) : base(message) {
			this.messageId = messageId;
		}

		public WorkBookMessageException (string message, Exception inner) : base(message, inner) { }

		public WorkBookMessageException (string message, int messageId, Exception inner) : base(message, inner) {
			this.messageId = messageId;
		}

		public override string Message {
			get {
				// For example, id 7 with "Not found" gives "###7$$$ Not found". Constructors
				// without an id leave it 0.
				return $"###{this.messageId}$$$ {base.Message}";
			}
		}
	}
}
