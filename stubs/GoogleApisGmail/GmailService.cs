// Stand-in for the Gmail API v1 client (Google.Apis.Gmail.v1; no registry serves it): the service, the
// users resource and its getProfile method, sent through the served Google.Apis request machinery.
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Gmail.v1
{
    /// <summary>The Gmail API service.</summary>
    public class GmailService : BaseClientService
    {
        public GmailService() : this(new Initializer()) { }

        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        public override IList<string> Features => new string[0];

        public override string Name => "gmail";

        public override string BaseUri => BaseUriOverride ?? "https://gmail.googleapis.com/";

        public override string BasePath => "";

        public override string BatchUri => "https://gmail.googleapis.com/batch";

        public override string BatchPath => "batch";

        public virtual UsersResource Users { get; }
    }

    /// <summary>Parameters that every Gmail request takes.</summary>
    public abstract class GmailBaseServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        protected GmailBaseServiceRequest(IClientService service) : base(service) { }

        /// <summary>OAuth 2.0 access token for the current user, sent as the oauth_token query parameter.</summary>
        [RequestParameter("oauth_token", RequestParameterType.Query)]
        public virtual string OauthToken { get; set; }

        /// <summary>
        /// Only oauth_token is declared here. The library's base request also declares the other
        /// common query parameters, such as alt, fields, key, prettyPrint and quotaUser, which this
        /// stub cannot send.
        /// </summary>
        protected override void InitParameters()
        {
            base.InitParameters();
            RequestParameters.Add("oauth_token", new Parameter
            {
                Name = "oauth_token",
                IsRequired = false,
                ParameterType = "query",
                DefaultValue = null,
                Pattern = null,
            });
        }
    }

    /// <summary>The "users" collection.</summary>
    public class UsersResource
    {
        private readonly IClientService service;

        public UsersResource(IClientService service)
        {
            this.service = service;
        }

        /// <summary>Gets the current user's Gmail profile ("me" for the user of the access token).</summary>
        public virtual GetProfileRequest GetProfile(string userId) => new GetProfileRequest(service, userId);

        public class GetProfileRequest : GmailBaseServiceRequest<Data.Profile>
        {
            public GetProfileRequest(IClientService service, string userId) : base(service)
            {
                UserId = userId;
                InitParameters();
            }

            [RequestParameter("userId", RequestParameterType.Path)]
            public virtual string UserId { get; private set; }

            public override string MethodName => "getProfile";

            public override string HttpMethod => "GET";

            public override string RestPath => "gmail/v1/users/{userId}/profile";

            protected override void InitParameters()
            {
                base.InitParameters();
                RequestParameters.Add("userId", new Parameter
                {
                    Name = "userId",
                    IsRequired = true,
                    ParameterType = "path",
                    DefaultValue = "me",
                    Pattern = null,
                });
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    /// <summary>Profile of a Gmail user.</summary>
    public class Profile : IDirectResponseSchema
    {
        [Newtonsoft.Json.JsonProperty("emailAddress")]
        public virtual string EmailAddress { get; set; }

        [Newtonsoft.Json.JsonProperty("historyId")]
        public virtual ulong? HistoryId { get; set; }

        [Newtonsoft.Json.JsonProperty("messagesTotal")]
        public virtual int? MessagesTotal { get; set; }

        [Newtonsoft.Json.JsonProperty("threadsTotal")]
        public virtual int? ThreadsTotal { get; set; }

        public virtual string ETag { get; set; }
    }
}
