using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.Abstractions.OAuth {
	public enum OAuth2Provider {
		NotSpecified = -1,
		Microsoft = 1,
		Google = 2,
		Pagero = 3,
		MicrosoftAzure = Microsoft,
		Gmail = Google,
		// The second Microsoft app 047's calendar import asks Azure tokens of (own value).
		Microsoft2 = 4,
	}
	/// <summary>
	/// ServiceStack stores this enum as its integer value instead of its name.
	/// </summary>
	[EnumAsInt]
	public enum WorkBookScope {
		Email = 1,
		EmailSend = 2,
		Pagero = 3,
		Calendar = 4,
		EmailImport = Email,
		PageroInvoice = Pagero,
		GoogleCalendar = Calendar,
		OutlookEmail = Email,
		// The user's own context 047's calendar import signs in with (own value).
		UserContext = 5,
		// The scope 047's mail import settings look up a user's mail sign-in by: the mail import scope.
		MailCalendar = Email,
	}
}
