/*
 * Contract for creating the HTTP client bound to a subscriber URL.
 */
namespace WorkBook.RestEngine.Webhooks.Interface
{
    public interface IEventServiceClientFactory
    {
        IServiceClient Create(string url);
    }
}
