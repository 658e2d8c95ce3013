/*
 * Exception that carries a WorkBookMessage. Translate can swap a TranslatableMessage for its
 * translated form, and Message prefixes the text with the numeric id.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public class WorkBookMessageException: WorkBookException {
		/// <summary>
		/// Not readonly, because Translate replaces it.
		/// </summary>
		WorkBookMessage _message;

		public int MessageId => (int)MessageEnum;

		public MessageEnum MessageEnum => _message.MessageId;

		public bool IsTranslated => _message.IsTranslated;

		/// <summary>
		/// Set where the message is shown only through the exception, without a toast (058's unsubscription policy).
		/// </summary>
		public bool DisableToastNotification { get; set; }

		public WorkBookMessageException(WorkBookMessage message, System.Exception inner): base(message.Message, inner) {
			_message = message;
		}

		public WorkBookMessageException(WorkBookMessage message): base(message.Message) {
			_message = message;
		}

		/// <summary>
		/// Wraps the text in a TranslatedMessage, so IsTranslated is true at once and Translate
		/// does nothing.
		/// </summary>
		public WorkBookMessageException(string message, MessageEnum messageId) : base(message) {
			_message = new TranslatedMessage(message, messageId);
		}

		public WorkBookMessageException(string message, MessageEnum messageId, System.Exception inner): base(message, inner) {
			_message = new TranslatedMessage(message, messageId);
		}

		/// <summary>
		/// Before this call, MessageText of a TranslatableMessage is its bracketed
		/// id-and-parameters form. After it, MessageText is the provider's text.
		/// </summary>
		public void Translate(TranslationProvider translationProvider) {
			if (IsTranslated)
				return;
			if (_message is TranslatableMessage lbm)
				_message = lbm.Translate(translationProvider);
		}

		/// <summary>
		/// For example, id 42 with the text "Not found" gives "###42$$$ Not found".
		/// </summary>
		public override string Message => $"###{MessageId}$$$ {MessageText}";

		public string MessageText => _message.Message;
	}
}
