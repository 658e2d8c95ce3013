using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    // ------------------------------------------------------------------
    // ProfitForecastData Set Responsible Requests
    // ------------------------------------------------------------------

    /// <summary>
    /// Set new responsible for the item with given id. 
    /// </summary>
    [Route("/finance/profitforecastdata/{Id}/changeresponsible/", "POST",
        Summary = "Change a responsible that should review a NRF item.")]
    public class ProfitForecastDataResponsibleEmployeeRequest : IReturn<bool>
    {
        /// <summary>
        /// The profit forecast data id
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "Profit forecast data id.")]
        public int Id { get; set; }

        /// <summary>
        /// The id of the resource to be responsible
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32",
            ParameterType = "Query", IsRequired = true,
            Description = "The resource id to be the responsible.")]
        public int ResourceId { get; set; }

    }

    /// <summary>
    /// Gets the resources that is set to the given ProfitForecastData.
    /// </summary>
    [Route("/finance/profitforecastdata/resources/{Id}/", "GET",
        Summary = "Return resources on NRF item")]
    public class ProfitForecastDataResourcesRequest : IReturn<List<ProfitForecastDataResponsibleEmployee>>
    {
        /// <summary>
        /// Id of the ProfitForecastData
        /// </summary>
        [ApiMember(Description = "Profit forecast data id.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Update ProfitForecastData resource
    /// </summary>
    [Route("/finance/profitforecastdata/resources/{Id}/", "POST",
        Summary = "Update resources on NRF item")]
    public class ProfitForecastDataResourceRequest : IReturn<List<ProfitForecastDataResponsibleEmployee>>
    {
        /// <summary>
        /// Id of ProfitForecastData
        /// </summary>
        [ApiMember(Description = "Profit forecast data id.")]
        public int Id { get; set; }

        /// <summary>
        /// Id of a resource
        /// </summary>
        [ApiMember(Description = "Id of resource to manipulate on NRF item")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Action to perfom
        /// </summary>
        [ApiMember(Description = "Action defines if the resource should be removed or added to nrf.")]
        public ProfitForecastResourceUpdateAction Action { get; set; }
    }

    /// <summary>
    /// Update multiple resources on a ProfitForecastData
    /// </summary>
    [Route("/finance/profitforecastdata/update/resources/", "POST",
        Summary = "Update resources on a ProfitForecastData item")]
    public class ProfitForecastDataUpdateResourcesRequest : IReturn<List<ProfitForecastDataResponsibleEmployee>>
    {

        /// <summary>
        /// Id of a ProfitForecastData
        /// </summary>
        [ApiMember(Description = "Profit forecast data id.")]
        public int Id { get; set; }

        /// <summary>
        /// List of viewers
        /// </summary>
        [ApiMember(Description = "List of ResourceIds that should be the viewers of the ProfitForecastData.")]
        public List<int> ResourceIds { get; set; }
    }

    // ------------------------------------------------------------------
    // ProfitForecast Responsible Role Requests
    // ------------------------------------------------------------------

    /// <summary>
    /// Get NRF responsible roles for a specific NRF.
    /// </summary>
    [Route("/finance/profitforecast/responsiblerole", "GET",
        Summary = "Get NRF responsible roles for a specific NRF.")]
    public class ProfitForecastResponsibleRolesRequest : IReturn<List<ProfitForecastResponsibleRole>>
    {
        /// <summary>
        /// Required; roles are always scoped to one forecast.
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32",
            ParameterType = "Query", IsRequired = true,
            Description = "The id of the Profit forecast (NRF).")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// If null all will be returned
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "integer", Format = "int32",
            ParameterType = "Query", IsRequired = false,
            Description = "If provided, filters output by ReferenceTypeId")]
        public int? ReferenceTypeId { get; set; }
    }
}
