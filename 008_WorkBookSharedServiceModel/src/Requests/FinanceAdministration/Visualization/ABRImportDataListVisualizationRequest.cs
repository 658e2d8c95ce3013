using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization
{
    /// <summary>
    ///  Gets visualization data regarding banking
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/visualization/abrimport")]
    public class ABRImportDataListVisualizationRequest : IReturn<List<ABRImportDataListVisualization>>
    {
        /// <summary>
        /// Gets or sets the id of the Ban ito reconcile
        /// </summary>
        public int BankId { get; set; }
        /// <summary>
        /// Gets or sets the id of the company in which the bank has been made in
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Gets or sets the refresh flag.
        /// </summary>
        public bool Refresh { get; set; }
    }
}
