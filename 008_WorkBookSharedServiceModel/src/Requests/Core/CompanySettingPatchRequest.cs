using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// A request that gets returned with a patched setting for a company
    /// </summary>
    [OpenApiExport]
    [Api(Description = "Set a companysetting")]
    [Route("/core/companysetting", "PATCH")]
    public class CompanySettingPatchRequest : IReturn<CompanySettings>
    {
        /// <summary>
        /// The companyId that should recieve the provided value
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true,
            Description = "Company Id", Name = "CompanyId")]
        public int CompanyId { get; set; }
        /// <summary>
        /// The resource setting id that should recieve the value.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "body")]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum Id { get; set; }
        /// <summary>
        /// The value to insert on Company settings and for ResourceSettingId
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, ParameterType = "body")]
        public string Value { get; set; }
    }
}
