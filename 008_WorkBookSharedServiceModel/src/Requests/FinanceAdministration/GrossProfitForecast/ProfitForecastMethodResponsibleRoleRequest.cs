using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastMethodResponsibleRoleCreateRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/responsiblerole", Verbs = "PUT", Summary = "Insert a new NRF default responsible roles for a specific NRF method.")]
    public class ProfitForecastMethodResponsibleRoleCreateRequest : IReturn<ProfitForecastMethodResponsibleRole>
    {
        /// <summary>
        /// ID of Profit Forecast Method
        /// </summary>
        [ApiMember(Name = "ProfitForecastMethodId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "The id of the profit forecast method.")]
        public int ProfitForecastMethodId { get; set; }

        /// <summary>
        /// Reference type: Job or Pipeline
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "ReferenceTypeId: 1 = Job, 2 = Pipeline")]
        public int ReferenceTypeId { get; set; }

        /// <summary>
        /// The given role
        /// </summary>
        [ApiMember(Name = "RoleId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "")]
        public int RoleId { get; set; }

        /// <summary>
        /// Set if role should have access to "Review" Net revenup forecast (NRF).
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "boolean", ParameterType = "Query", IsRequired = true, Description = "Role(s) that can review NRF items when NRF is sent for review")]
        public bool ReviewAccess { get; set; }

        /// <summary>
        /// Set if role only should have access to view NRF items (without finance access).
        ///  </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "boolean", ParameterType = "Query", IsRequired = true, Description = "Role(s) that can view NRF items (without finance access) when NRF is published")]
        public bool PublishViewAccess { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodResponsibleRolesRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/{ProfitForecastMethodId}/responsiblerole", Verbs = "GET", Summary = "Get all NRF default responsible roles for a specific NRF method.")]
    public class ProfitForecastMethodResponsibleRolesRequest : IReturn<List<ProfitForecastMethodResponsibleRole>>
    {
        /// <summary>
        /// ID of the method
        /// </summary>
        [ApiMember(Name = "ProfitForecastMethodId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast method.")]
        public int ProfitForecastMethodId { get; set; }

        /// <summary>
        /// Filtering on the roles of reference type: Job or Pipeline
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "If provided, filters output by ReferenceTypeId")]
        public int? ReferenceTypeId { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodResponsibleRolePatchRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/responsiblerole", Verbs = "PATCH", Summary = "Updates a single default NRF responsible (Method setup) record ")]
    public class ProfitForecastMethodResponsibleRolePatchRequest : IReturn<ProfitForecastMethodResponsibleRole>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", ParameterType = "Query", IsRequired = true, Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodResponsibleRoleDeleteRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/responsiblerole/{Id}", Verbs = "DELETE", Summary = "Delete a specific NRF default responsible role")]
    public class ProfitForecastMethodResponsibleRoleDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// The responsible record Id of the method.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The record id of NRF default responsible role")]
        public int Id { get; set; }
    }
}
