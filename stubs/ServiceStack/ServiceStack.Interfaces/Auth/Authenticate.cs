// Stand-in for ServiceStack's Authenticate request DTO and AuthenticateResponse (no registry serves
// ServiceStack). The host's AuthFeature serves them at /auth and /auth/{provider}.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ServiceStack
{
    [DataContract]
    public class Authenticate : IReturn<AuthenticateResponse>
    {
        public Authenticate()
        {
        }

        public Authenticate(string provider)
        {
            this.provider = provider;
        }

        [DataMember(Order = 1)]
        public string provider { get; set; }

        [DataMember(Order = 2)]
        public string State { get; set; }

        [DataMember(Order = 3)]
        public string oauth_token { get; set; }

        [DataMember(Order = 4)]
        public string oauth_verifier { get; set; }

        [DataMember(Order = 5)]
        public string UserName { get; set; }

        [DataMember(Order = 6)]
        public string Password { get; set; }

        [DataMember(Order = 7)]
        public bool? RememberMe { get; set; }

        [DataMember(Order = 8)]
        public string Continue { get; set; }

        [DataMember(Order = 9)]
        public string nonce { get; set; }

        [DataMember(Order = 10)]
        public string uri { get; set; }

        [DataMember(Order = 11)]
        public string response { get; set; }

        [DataMember(Order = 12)]
        public string qop { get; set; }

        [DataMember(Order = 13)]
        public string nc { get; set; }

        [DataMember(Order = 14)]
        public string cnonce { get; set; }

        [DataMember(Order = 15)]
        public string AccessToken { get; set; }

        [DataMember(Order = 16)]
        public string AccessTokenSecret { get; set; }

        [DataMember(Order = 17)]
        public string scope { get; set; }

        [DataMember(Order = 18)]
        public Dictionary<string, string> Meta { get; set; }
    }

    [DataContract]
    public class AuthenticateResponse : IHasSessionId
    {
        [DataMember(Order = 1)]
        public string UserId { get; set; }

        [DataMember(Order = 2)]
        public string SessionId { get; set; }

        [DataMember(Order = 3)]
        public string UserName { get; set; }

        [DataMember(Order = 4)]
        public string DisplayName { get; set; }

        [DataMember(Order = 5)]
        public string ReferrerUrl { get; set; }

        [DataMember(Order = 6)]
        public string BearerToken { get; set; }

        [DataMember(Order = 7)]
        public string RefreshToken { get; set; }

        [DataMember(Order = 8)]
        public ResponseStatus ResponseStatus { get; set; }

        [DataMember(Order = 9)]
        public List<string> Roles { get; set; }

        [DataMember(Order = 10)]
        public List<string> Permissions { get; set; }

        [DataMember(Order = 11)]
        public Dictionary<string, string> Meta { get; set; }
    }
}
