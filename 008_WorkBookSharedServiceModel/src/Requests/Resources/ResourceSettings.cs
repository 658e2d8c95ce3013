// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Browser; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Get
    /// <summary>
    /// Two routes reach this DTO. On the first, ResourceId is not in the path, so unless the query
    /// string supplies it the int stays 0; for example, a call to /resource/setting/{SettingId}
    /// with no query string leaves ResourceId at 0.
    /// </summary>
    [Route("/resource/setting/{SettingId}", "GET")]
    [Route("/resource/{ResourceId}/setting/{SettingId}", "GET")]
    public class ResourceSettingRequest : IReturn<ResourceSetting>
    {
        /// <summary>
        /// SettingId is typed as CompanyVariableEnum rather than int, so the path segment binds to
        /// an enum value.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the setting to get", IsRequired = true)]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum SettingId { get; set; }
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The target resource that you wish to get the setting from", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Both filters are nullable. On the bare /resource/settings/ route with no query string,
    /// SettingId and ResourceId are both null.
    /// </summary>
    [Route("/resource/settings/", "GET")]
    [Route("/resource/{ResourceId}/settings/", "GET")]
    public class ResourceSettingsRequest : IReturn<List<ResourceSetting>>
    {
        [ApiMember(Name = "SettingId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false)]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum? SettingId { get; set; }
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
    #endregion
}
