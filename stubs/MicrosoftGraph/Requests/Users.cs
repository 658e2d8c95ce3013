// Stand-in for Microsoft Graph's user request builders (3.x request-builder API; see the csproj).
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    public partial class GraphServiceClient
    {
        /// <summary>The signed-in user (/me).</summary>
        public UserRequestBuilder Me => new UserRequestBuilder(BaseUrl + "/me", this);

        /// <summary>The users collection (/users).</summary>
        public GraphServiceUsersCollectionRequestBuilder Users => new GraphServiceUsersCollectionRequestBuilder(BaseUrl + "/users", this);
    }

    /// <summary>
    /// Its indexer percent-escapes the id (an "@" becomes "%40"), unlike the Graph 3.x builder,
    /// which appends the id as given.
    /// </summary>
    public class GraphServiceUsersCollectionRequestBuilder : BaseRequestBuilder
    {
        public GraphServiceUsersCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        /// <summary>One user, by id or user principal name.</summary>
        public UserRequestBuilder this[string id] => new UserRequestBuilder(AppendSegmentToRequestUrl(System.Uri.EscapeDataString(id)), Client);
    }

    public partial class UserRequestBuilder : BaseRequestBuilder
    {
        public UserRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public UserRequest Request() => new UserRequest(RequestUrl, Client);

        /// <summary>Sends a message as this user (POST …/sendMail).</summary>
        public UserSendMailRequestBuilder SendMail(Message message, bool? saveToSentItems = null) =>
            new UserSendMailRequestBuilder(AppendSegmentToRequestUrl("sendMail"), Client, message, saveToSentItems);
    }

    public class UserRequest : BaseRequest
    {
        public UserRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public Task<User> GetAsync() => GetAsync(CancellationToken.None);

        public Task<User> GetAsync(CancellationToken cancellationToken)
        {
            Method = "GET";
            return SendAsync<User>(null, cancellationToken);
        }
    }

    public class UserSendMailRequestBuilder : BaseRequestBuilder
    {
        private readonly Message message;
        private readonly bool? saveToSentItems;

        public UserSendMailRequestBuilder(string requestUrl, IBaseClient client, Message message, bool? saveToSentItems) : base(requestUrl, client)
        {
            this.message = message;
            this.saveToSentItems = saveToSentItems;
        }

        public UserSendMailRequest Request() => new UserSendMailRequest(RequestUrl, Client, message, saveToSentItems);
    }

    public class UserSendMailRequest : BaseRequest
    {
        public UserSendMailRequest(string requestUrl, IBaseClient client, Message message, bool? saveToSentItems) : base(requestUrl, client)
        {
            Method = "POST";
            RequestBody = new UserSendMailRequestBody { Message = message, SaveToSentItems = saveToSentItems };
        }

        public UserSendMailRequestBody RequestBody { get; }

        public Task PostAsync() => PostAsync(CancellationToken.None);

        public Task PostAsync(CancellationToken cancellationToken) => SendAsync(RequestBody, cancellationToken);
    }

    public class UserSendMailRequestBody
    {
        public Message Message { get; set; }
        public bool? SaveToSentItems { get; set; }
    }
}
