/*
 * Request DTOs for pay mode languages: get one by Id, list all for a pay mode with an optional
 * active filter, and update one from a patch dictionary.
 */
using System.Collections.Generic;

using ServiceStack;
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PayModes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PayModeLanguages
{
    [Route("/settings/company/paymode/language/{Id}", "GET", Summary = "Get a single pay mode language")]
    public class PayModeLanguageRequest : IReturn<PayModeLanguage>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query",
                   Description = "Id of the payment mode")]

        public int Id { get; set; }
    }
    [Route("/settings/company/paymode/{PayModeId}/languages", "GET", Summary = "Get all languages for a paymode")]
    public class PayModeLanguagesRequest : IReturn<List<PayModeLanguage>>
    {
        /// <summary>
        /// The value comes from the {PayModeId} route segment, and ForeignKeyInformation ties it to
        /// the Id of DTO.Core.PayMode.
        /// </summary>
        [ApiMember(Name = "PayModeId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query",
                   Description = "payment mode id")]
        [ForeignKeyInformation(typeof(DTO.Core.PayMode), "Id")]

        public int PayModeId { get; set; }

        /// <summary>
        /// A plain bool, so omitting it binds false, and "not sent" cannot be told apart from an
        /// explicit false.
        /// </summary>
        [ApiMember(Name = "ActiveOnly", DataType = "boolean", IsRequired = false, ParameterType = "Query",
                   Description = "Wheter to filter only on active languages")]
        public bool ActiveOnly { get; set; }
    }

    [Route("/settings/company/paymode/language", "PATCH", Summary = "Update a pay mode language")]
    public class PayModeLanguageUpdateRequest : IReturn<PayModeLanguage>
    {
        /// <summary>
        /// There is no Id property, so any identification of the language to update can only travel
        /// inside this dictionary.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", IsRequired = true, ParameterType = "Query",
                   Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
