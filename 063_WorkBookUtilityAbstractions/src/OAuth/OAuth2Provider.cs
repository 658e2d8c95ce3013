using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.Abstractions.OAuth {
	public enum OAuth2Provider {
		NotSpecified = -1,
		Microsoft = 1,
		Google = 2,
		Pagero = 3,
		MicrosoftAzure = 4,
		Gmail = 5,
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
		EmailImport = 5,
		PageroInvoice = 6,
		GoogleCalendar = 7,
		OutlookEmail = 8,
	}
}
