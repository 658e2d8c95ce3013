/*
 * Declares the request types for linking storage providers through OAuth 2.0 with Office 365
 * SharePoint and Google Drive. The property names are lowercase so they match the query parameters
 * that an authorization server adds to its redirect. In the Office flow, one endpoint both starts
 * the login and receives the redirect, and a separate endpoint takes the admin-consent reply. In
 * the Google flow, a POST returns the data needed to start the connection, and a separate GET
 * endpoint receives the callback.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// A single GET endpoint serves two roles. A call carrying only StorageProviderId starts the
    /// flow, and the authorization server's redirect returns here with code and state, or with
    /// error.
    /// </summary>
    [Route(
        "/Documents/storage/provider/oauth/v2",
        Verbs = "GET",
        Summary = "Handle the OAuth 2.0 flow for the Office365SharePointStorageProvider2",
        Notes = "This endpoint is used both for initiating the flow and handling the authorization server's redirect."
    )]
    public class StorageProviderOauthV2Request : IReturn<HttpResult>
    {
        /// <summary>
        /// Nullable so the handler can tell which role applies: a value means "start the flow", and
        /// null means this is the redirect.
        /// </summary>
        [ApiMember(
            Name = "StorageProviderId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "Id of the storage provider for which to initiate the OAuth 2.0 flow. When initiating the flow, only this parameter must be provided. When handling the redirect, this parameter is null"
            )]
        public int? StorageProviderId { get; set; }

        /// <summary>
        /// Authorization code from the redirect. It is present only on success and is exchanged for
        /// tokens after the request arrives.
        /// </summary>
        [ApiMember(
            Name = "code",
            DataType = "string",
            IsRequired = false,
            Description = "This parameter will be set in the authentication process"
            )]
        public string code { get; set; }

        /// <summary>
        /// Set instead of code when the user or server rejects the request; error_description adds
        /// readable detail.
        /// </summary>
        [ApiMember(
            Name = "error",
            DataType = "string",
            IsRequired = false,
            Description = "Error text, it will be set in the authentication process if there was an error"
            )]
        public string error { get; set; }

        [ApiMember(
            Name = "error_description",
            DataType = "string",
            IsRequired = false,
            Description = "Error description, it will be set in the authentication process if there was an error"
            )]
        public string error_description { get; set; }

        /// <summary>
        /// Echoes the state value sent when the flow started, which lets the redirect be matched to
        /// the login attempt that began it.
        /// </summary>
        [ApiMember(
            Name = "state",
            DataType = "string",
            IsRequired = false,
            Description = "State code, it will be returned by authentication process"
            )]
        public string state { get; set; }
    }

    /// <summary>
    /// Receives Microsoft's admin-consent redirect, which reports tenant, admin_consent and state,
    /// or error details when consent fails.
    /// </summary>
    [Route(
        "/Documents/storage/provider/office365/oauth/consent",
        Verbs = "GET",
        Summary = "Handle the Microsoft OAuth2.0 admin consent response"
    )]
    public class StorageProviderOauthV2AdminConsentRedirectRequest : IReturn<HttpResult>
    {
        [ApiMember(
            Name = "state",
            DataType = "string",
            IsRequired = false,
            Description = "A value included in the request to the authorization server, which is returned in the response"
            )]
        public string state { get; set; }

        [ApiMember(
            Name = "tenant",
            DataType = "string",
            IsRequired = false,
            Description = "The directory tenant that granted your application the permissions that it requested"
            )]
        public string tenant { get; set; }

        /// <summary>
        /// A plain bool, so when consent fails and the parameter is missing, it reads as false.
        /// </summary>
        [ApiMember(
            Name = "admin_consent",
            DataType = "boolean",
            Format = "bool",
            IsRequired = false,
            Description = "Always true when permissions are granted"
            )]
        public bool admin_consent { get; set; }

        [ApiMember(
            Name = "error",
            DataType = "string",
            IsRequired = false,
            Description = "Error text, it will be set in the authentication process if there was an error"
            )]
        public string error { get; set; }

        [ApiMember(
            Name = "error_description",
            DataType = "string",
            IsRequired = false,
            Description = "Error description, it will be set in the authentication process if there was an error"
            )]
        public string error_description { get; set; }
    }

    /// <summary>
    /// Starts the Google Drive link with a POST; IPost marks the verb for typed clients. The
    /// returned StorageProviderGoogleDriveOauth2Data tells the client what to open in order to
    /// connect.
    /// </summary>
    [Route(
        "/Documents/storage/provider/google/oauth/initialization",
        Verbs = "POST",
        Summary = "Initializes Google Drive Oauth2 authentication connection. Returns callback to open to connect to Google.")]
    public class StorageProviderGoogleOAuthInitializationRequest : IReturn<StorageProviderGoogleDriveOauth2Data>, IPost
    {
        /// <summary>
        /// Not nullable, so leaving it out yields provider Id 0.
        /// </summary>
        [ApiMember(
            Name = "StorageProviderId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "Id of the storage provider you want to link to a Google Drive"
        )]
        public int StorageProviderId { get; set; }
    }

    /// <summary>
    /// Google's redirect target. It carries no storage provider id field, so the provider must be
    /// recovered from state.
    /// </summary>
    [Route(
        "/Documents/storage/provider/google/oauth/v2",
        Verbs = "GET",
        Summary = "Get oauth v2 for storage provider.")]
    public class StorageProviderGoogleOAuthCallbackRequest : IReturn<HttpResult>
    {
        [ApiMember(
            Name = "code",
            DataType = "string",
            IsRequired = false,
            Description = "This parameter will be set in the authentication process"
            )]
        public string code { get; set; }
        [ApiMember(
            Name = "error",
            DataType = "string",
            IsRequired = false,
            Description = "Error text, it will be set in the authentication process if there was an error"
            )]
        public string error { get; set; }
        [ApiMember(
            Name = "error_description",
            DataType = "string",
            IsRequired = false,
            Description = "Error description, it will be set in the authentication process if there was an error"
            )]
        public string error_description { get; set; }
        /// <summary>
        /// This is the only channel that links the callback back to the storage provider chosen
        /// when the flow began.
        /// </summary>
        [ApiMember(
            Name = "state",
            DataType = "string",
            IsRequired = false,
            Description = "State code, it will be returned by authentication process. This should include the storage provider id"
            )]
        public string state { get; set; }
    }  
}
