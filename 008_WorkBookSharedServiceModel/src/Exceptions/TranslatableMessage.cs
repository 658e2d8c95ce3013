using System;
using System.Linq;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public sealed class TranslatableMessage: WorkBookMessage {
		readonly MessageEnum _messageId;
		readonly string[] _parameters;
		readonly int? _lcid;

		/// <summary>
		/// Translates the text identified by a MessageId into a language identified by LCID.
		/// </summary>
		/// <param name="messageId">Message Identifier</param>
		/// <param name="LCID">Language Code</param>
		/// <param name="parameters">Parameters for the Translated Message</param>
		public TranslatableMessage(MessageEnum messageId, int? LCID, params string[] parameters) {
			_messageId = messageId;
			// A null params array becomes empty so FormatMessage and Message can iterate and join
			// without a null check.
			_parameters = parameters ?? Array.Empty<string>();
			_lcid = LCID;
		}

		/// <summary>
		/// Translates the text identified by a MessageId.
		/// </summary>
		/// <param name="messageId">Message Identifier</param>
		/// <param name="parameters">Parameters for the Translated Message</param>
		public TranslatableMessage(MessageEnum messageId, params string[] parameters) {
			_messageId = messageId;
			_parameters = parameters ?? Array.Empty<string>();
			_lcid = null;
		}

		/// <summary>
		/// The result keeps the same MessageId so callers can still identify the message after
		/// translation.
		/// </summary>
		public TranslatedMessage Translate(TranslationProvider translationProvider) => new TranslatedMessage(FormatMessage(GetTranslation(translationProvider), _parameters), _messageId);

		/// <summary>
		/// Fills both "¤T1¤"-style (1-based) and "{0}"-style (0-based) placeholders. A parameter
		/// with no placeholder of either kind is appended on a new line, e.g. "Saved" with ["x"]
		/// gives "Saved" + newline + "x".
		/// </summary>
		static string FormatMessage(string message, params string[] parms) {
			if (parms == null)
				return message;
			for (var i = 0; i < parms.Length; i++) {
				if (!message.Contains($"¤T{i + 1}¤") && !message.Contains($"{{{i}}}"))
					message += Environment.NewLine + parms[i];
				else {
					message = message.Replace($"¤T{i + 1}¤", parms[i]);
					message = message.Replace($"{{{i}}}", parms[i]);
				}
			}
			return message;
		}

		string GetTranslation(TranslationProvider translationProvider) => translationProvider(_messageId, _lcid);

		public override MessageEnum MessageId => _messageId;

		public override bool IsTranslated => false;

		/// <summary>
		/// Untranslated fallback text showing the id and raw parameters, used as the exception's
		/// base message.
		/// </summary>
		public override string Message => $"[Message Id: {_messageId}, Params: {string.Join(", ", _parameters)}]";
	}
}
