/*
 * Request DTOs for managing OAuth 2.0 app registrations and for listing the providers and scopes
 * they can use. The /settings/oauth2settings path is shared by GET (all settings), PATCH (one),
 * DELETE (several by id) and POST (add one), which ServiceStack tells apart by HTTP verb. Each of
 * these returns OAuth2SettingsVisualization, a list of it, or a bool. Adding takes the provider,
 * the app's client id, secret and tenant id, plus three flags for the WorkBook scopes. A separate
 * route with scope and provider segments removes one user setting.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
    #region Oauth2 Settings

    /// <summary>
    /// No properties: the request carries no filter, and the list of settings is the whole answer.
    /// This route is written with a trailing slash, unlike the other verbs on the same path.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/oauth2settings/", Verbs = "GET", Summary = "Gets all OAUTH2 settings")]
    public class Oauth2AllSettingsRequest : IReturn<List<OAuth2SettingsVisualization>>
    {
    }

    /// <summary>
    /// Unlike the query-based patch requests elsewhere in the settings, Patch here is declared as a
    /// body parameter of type object.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/oauth2settings", Verbs = "PATCH", Summary = "Updates a single OAUTH2 setting")]
    public class Oauth2SettingsPatchRequest : IReturn<OAuth2SettingsVisualization>
    {
        /// <summary>
        /// Patch object.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, ParameterType = "body", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Ids is an int array read from the query, so one call can name several settings; the bool
    /// result is the only outcome reported.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/oauth2settings", Verbs = "DELETE", Summary = "Deletes OAUTH2 settings")]
    public class Oauth2SettingsDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Oath Setting Ids.
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Oath Setting Ids", ParameterType = "query", DataType = "array", IsRequired = true)]
        public int[] Ids { get; set; }
    }

    /// <summary>
    /// Provider is an OAuth2Provider enum documented as an int32. The three scope flags are plain
    /// bools, so any flag not sent binds to false.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/oauth2settings", Verbs = "POST", Summary = "Adds a single OAUTH2 setting")]
    public class Oauth2SettingsAddRequest : IReturn<OAuth2SettingsVisualization>
    {
        /// <summary>
        /// OAuth 2.0 Provider.
        /// </summary>
        [ApiMember(Name = "Provider", Description = "OAuth 2.0 Provider", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public OAuth2Provider Provider { get; set; }

        /// <summary>
        /// Client id of registered app.
        /// </summary>
        [ApiMember(Name = "ClientId", DataType = "string", IsRequired = true, Description = "Client id of registered app.")]
        public string ClientId { get; set; }

        /// <summary>
        /// Client secret of registered app.
        /// </summary>
        [ApiMember(Name = "ClientSecret", DataType = "string", IsRequired = true, Description = "Client secret of registered app.")]
        public string ClientSecret { get; set; }

        /// <summary>
        /// Tenant id of registered app.
        /// </summary>
        [ApiMember(Name = "TenantId", DataType = "string", IsRequired = true, Description = "Tenant id of registered app.")] public string TenantId { get; set; }

        /// <summary>
        /// WorkBook Scope EmailImport
        /// </summary>
        [ApiMember(Name = "EmailImport", DataType = "boolean", IsRequired = true, Description = "WorkBook Scope EmailImport")]
        public bool EmailImport { get; set; }

        /// <summary>
        /// WorkBook Scope EmailSend
        /// </summary>
        [ApiMember(Name = "EmailSend", DataType = "boolean", IsRequired = true, Description = "WorkBook Scope EmailSend")]
        public bool EmailSend { get; set; }

        /// <summary>
        /// WorkBook Scope Calendar
        /// </summary>
        [ApiMember(Name = "Calendar", DataType = "boolean", IsRequired = true, Description = "WorkBook Scope Calendar")]
        public bool Calendar { get; set; }
    }

    /// <summary>
    /// Parameterless lookup; the response is the full list of provider settings.
    /// </summary>
    [Route("/settings/oauth2providers", Verbs = "GET", Summary = "Gets OAUTH2 available providers.")]
    public class Oauth2ProvidersRequest : IReturn<List<Oauth2ProviderSettings>>
    {
    }

    /// <summary>
    /// Parameterless lookup; the response is the full list of Oauth2Scope entries.
    /// </summary>
    [Route("/settings/oauth2scopes", Verbs = "GET", Summary = "Gets OAUTH2 available scopes.")]
    public class Oauth2ScopesRequest : IReturn<List<Oauth2Scope>>
    {
    }

    /// <summary>
    /// The two path segments bind by name to WbScope and Provider, extending the shared settings
    /// path with two levels. WbScope is a plain enum, while Provider is nullable.
    /// </summary>
    [Route("/settings/oauth2settings/{WbScope}/{Provider}", Verbs = "Delete",
        Summary = "Removes Oauth2 user setting permanently.")]
    public class Oauth2UserSettingsRequest: IReturn<bool>
    {
        /// <summary>
        /// OAuth 2.0 WorkBook Scope
        /// </summary>
        [ApiMember(Name = "Scope", Description = "OAuth 2.0 WorkBook Scope", ParameterType = "query", DataType = "Int32", IsRequired = true)]

        public WorkBookScope WbScope { get; set; }

        /// <summary>
        /// OAuth 2.0 Provider
        /// </summary>
        [ApiMember(Name = "Provider", Description = "OAuth 2.0 Provider", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public OAuth2Provider? Provider { get; set; }

    }

    #endregion
}
