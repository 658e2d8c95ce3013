/*
 * Builds a NotificationSink for a given db connector. A fresh communication notifier is obtained
 * from the locator on each call, while the date-time provider is shared.
 */
using WorkBook.RestEngine.Communication;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.ServiceTools;

public class NotificationSinkFactory : INotificationSinkFactory
{
	private readonly Func<ICommunicationNotifier> communicationNotifierLocator;
	private readonly IDateTimeProvider dateTimeProvider;


	public NotificationSinkFactory(Func<ICommunicationNotifier> communicationNotifierLocator, IDateTimeProvider dateTimeProvider)
	{
		this.communicationNotifierLocator = communicationNotifierLocator;
		this.dateTimeProvider = dateTimeProvider;
	}

	public INotificationSink CreateNotificationSink(IDbConnector dbConnector) =>
		new NotificationSink(dbConnector, communicationNotifierLocator(), dateTimeProvider);
}
