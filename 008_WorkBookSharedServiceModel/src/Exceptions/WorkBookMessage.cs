/*
 * Abstract message with its text, a MessageEnum id and whether it is translated. A plain string
 * converts implicitly to a TranslatedMessage, and that conversion is marked obsolete.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public abstract class WorkBookMessage {
		[System.Obsolete("WorkBookMessageException is for user facing text that has to be translatable.")]
		public static implicit operator WorkBookMessage(string message) => new TranslatedMessage(message);

		public abstract string Message { get; }

		public abstract MessageEnum MessageId { get; }

		public abstract bool IsTranslated { get; }
	}
}
