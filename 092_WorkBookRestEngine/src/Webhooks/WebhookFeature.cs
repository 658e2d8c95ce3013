/*
 * Registers the webhook components in the Funq container and, when the plugin is added, exposes
 * WebhooksService as a ServiceStack service. Most registrations are factory lambdas that build the
 * object and set its dependencies by property. Those dependencies are resolved from the container
 * when the factory runs. EventWorker is shared: the sink, the failed-event handler and
 * WebhooksService all receive it, along with the event store.
 */
using Funq;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Webhooks.Interface;

namespace WorkBook.RestEngine.Webhooks;

public class WebhookFeature : IPlugin
{
    public void Register(IAppHost appHost)
    {
        var container = appHost.GetContainer();

        RegisterEventStore(container);
        RegisterSubscriptionStore(container);
        RegisterEventClient(container);
        RegisterEventWorker(container);
        RegisterEventSink(container);
        RegisterClient(container);
        RegisterFailedEventHandler(container);
        RegisterWebhooksService(container, appHost);
    }

    private void RegisterEventStore(Container container)
    {
        container.RegisterAutoWiredAs<EventStore, IEventStore>();
    }

    private void RegisterSubscriptionStore(Container container)
    {
        container.RegisterAutoWiredAs<SubscriptionStore, ISubscriptionStore>();
    }

    private void RegisterEventClient(Container container)
    {
        container.RegisterAutoWiredAs<EventServiceClientFactory, IEventServiceClientFactory>();
        // EventClient gets its service client factory by property, resolved as the interface
        // registered on the line above.
        container.Register<IEventClient>(x => new EventClient
        {
            ServiceClientFactory = x.Resolve<IEventServiceClientFactory>(),
        });
    }

    private void RegisterEventWorker(Container container)
    {
        // EventWorker takes settings, a connection factory and a logger through its constructor,
        // and takes its stores and client through properties.
        container.Register<IEventWorker>(x => new EventWorker(x.Resolve<IApplicationSettings>(), x.Resolve<IDbConnectionFactory>(), x.Resolve<ILogger<EventWorker>>())
        {
            EventStore = x.Resolve<IEventStore>(),
            SubscriptionStore = x.Resolve<ISubscriptionStore>(),
            EventClient = x.Resolve<IEventClient>()
        });
    }

    private void RegisterEventSink(Container container)
    {
        container.Register<IEventSink>(x => new EventSink
        {
            EventStore = x.Resolve<IEventStore>(),
            SubscriptionStore = x.Resolve<ISubscriptionStore>(),
            EventWorker = x.Resolve<IEventWorker>()
        });
    }

    private void RegisterClient(Container container)
    {
        container.Register<IWebhooks>(x => new WebhooksClient(x.Resolve<ILogger<WebhooksClient>>())
        {
            EventSink = x.Resolve<IEventSink>()
        });
    }

    private void RegisterWebhooksService(Container container, IAppHost appHost)
    {
        // The service's dependencies are set here, and RegisterService below then lets
        // ServiceStack route requests to it.
        container.Register(x => new WebhooksService
        {
            EventStore = x.Resolve<IEventStore>(),
            SubscriptionStore = x.Resolve<ISubscriptionStore>(),
            EventWorker = x.Resolve<IEventWorker>(),
            WebhookFailedEventHandler = x.Resolve<IWebHookFailedEventsHandler>()
        });

        appHost.RegisterService<WebhooksService>();
    }

    private void RegisterFailedEventHandler(Container container)
    {
        // Both dependencies are supplied here, so WebhooksRetryFailedEvents can be called without
        // passing them as arguments.
        container.Register<IWebHookFailedEventsHandler>(x => new WebHookFailedEventsHandler
        {
            EventStore = x.Resolve<IEventStore>(),
            EventWorker = x.Resolve<IEventWorker>()
        });
    }
}
