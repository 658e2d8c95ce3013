using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Copy company setting value to all other companies
    /// </summary>
    [Api(Description = "Copy company setting value to all other companies")]
    [Route("/core/companysetting/copy", "POST")]
    public class CopyResourceSettingRequest : IReturn<bool>
    {
        /// <summary>
        /// Company setting id to get the value from
        /// </summary>
        [ApiMember(Name = "FromResourceSettingId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The resource id it should get the value from.")]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum FromResourceSettingId { get; set; }
        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "FromCompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The related company id it should get the value from.")]
        public int FromCompanyId { get; set; }
    }
}
