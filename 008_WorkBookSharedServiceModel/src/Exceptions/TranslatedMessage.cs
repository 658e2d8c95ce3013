/*
 * Holds a message whose text is already final, so IsTranslated is always true. When no id is
 * given, MessageId becomes the enum's zero value.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public sealed class TranslatedMessage: WorkBookMessage {
		public override string Message { get; }

		public override MessageEnum MessageId { get; }

		public TranslatedMessage(string message, MessageEnum? messageEnum = null) {
			Message = message;
			MessageId = messageEnum ?? default;
		}

		public override bool IsTranslated => true;
	}
}
