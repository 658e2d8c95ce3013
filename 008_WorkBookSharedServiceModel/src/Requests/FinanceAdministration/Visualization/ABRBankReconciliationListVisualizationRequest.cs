using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization
{
    /// <summary>
    ///  Gets visualization data regarding banking
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/visualization/abr")]
    public class ABRBankReconciliationListVisualizationRequest : IReturn<List<ABRBankReconciliationListVisualization>>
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
        /// <summary>
        /// Gets or sets the until date.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Include transaction up to and including this date.")]
        public DateTime? UntilDate { get; set; }
    }
}
