namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// Start-up settings the web application reads (answer of WebAppDataRequest). Written from its caller, 061's
	/// NavigationService, which fills every member.
	/// </summary>
	public class WebAppData
	{
		public bool ConfiguredForHTTPS { get; set; }
		public string GainsightKey { get; set; }
		public string CacheBreaker { get; set; }
		public string CacheKey { get; set; }
		public string DatabaseVersion { get; set; }
		public bool UseGoogleServices { get; set; }
		public string GoogleAPI { get; set; }
		public bool IsUpdating { get; set; }
		public string CurrentFontGoogleApi { get; set; }
		public bool SkipCookieConsent { get; set; }
		public bool DemoSystem { get; set; }
		public bool Development { get; set; }
		public string SystemStatus { get; set; }
		public string ApiVersion { get; set; }
		public string BuildTime { get; set; }
		public int ErrorReporting { get; set; }
		public string Database { get; set; }
		public bool ShowHistoryState { get; set; }
		public string SentryDsn { get; set; }
	}
}
