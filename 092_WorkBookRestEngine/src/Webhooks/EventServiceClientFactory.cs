/*
 * Creates the HTTP client for one subscriber URL, returning null instead of throwing when
 * construction fails.
 */
using WorkBook.RestEngine.Webhooks.Interface;

namespace WorkBook.RestEngine.Webhooks
{
    public class EventServiceClientFactory : IEventServiceClientFactory
    {
        public IServiceClient Create(string url)
        {
            try
            {
                return new ServiceClient(url);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
