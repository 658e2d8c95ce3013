using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Helpers
{
    /// <summary>
    /// Request to get a single WBEnum by its id.
    /// </summary>
    [OpenApiExport]
    [ApiAttribute("Get a single WBEnum")]
    [Route("/core/enum/{id}", Verbs = "GET")]
    public class WBEnumRequest : IReturn<List<wbEnum>>
    {
        /// <summary>
        /// Id of WBEnum, _MUST_ correspond to a WBEnum Id.
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Return a single enum by its id", Format = "int32")]
        [GeneratedTypeOverride("wb.EnumType")]
        public WBEnumsEnum Id { get; set; }

        /// <summary>
        /// Language to return enums in. Defaults to users chosen interface language
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "LCID", IsRequired = false, Description = "Return language. Defaults to users chosen interface language", Format = "int32")]
        public int? LCID { get; set; }
    }

    /// <summary>
    /// Request to get a single wbEnum row with an id and a value
    /// </summary>
    [ApiAttribute("Get a single WBEnum row")]
    [Route("/core/enum/{Id}/{Value}", "GET")]
    public class WBEnumSingleRequest : IReturn<wbEnum>
    {
        /// <summary>
        /// The id of the enum, must be an existing enum.
        /// Ids can be found in list of WBEnums defined in  Wb Database
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Enum id", Format = "int32")]
        [GeneratedTypeOverride("wb.EnumType")]
        public WBEnumsEnum Id { get; set; }

        /// <summary>
        /// The value of the enum to return instead of the enum itself
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType ="path", Name = "Value", IsRequired = true, Description = "Enum value", Format = "int32")]
        public int Value { get; set; }

        /// <summary>
        /// Language to return enum in. Defaults to users chosen interface language
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "Query", Name = "LCID", IsRequired = false, Description = "Return language. Defaults to users chosen interface language", Format = "int32")]
        public int? LCID { get; set; }
        
    }
}
