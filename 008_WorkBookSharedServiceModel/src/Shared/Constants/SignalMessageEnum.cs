namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Names of the messages sent to the clients' notification channel (SendToUser(userId, name, data)); the services
	/// send the member's name, so the values are never on the wire. Written from the callers (084 DashboardService);
	/// own values.
	/// </summary>
	public enum SignalMessageEnum
	{
		DashboardUpdated = 1,
		DashboardWidgetUpdated = 2
	}
}
