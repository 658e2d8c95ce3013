/*
 * Carries the fields of one financial log entry; it has no Route, so nothing here exposes it at an
 * HTTP path.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Log
{
    using ServiceStack;

    // using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Attributes;
    
    public class FinancialLogRequest : IReturn<bool>
    {
        /// <summary>
        /// Recomputed on each read; for example, ReferenceTypeId 3 and ReferenceId 42 give "3_42".
        /// </summary>
        public string Id => this.ReferenceTypeId + "_" + this.ReferenceId;

        public int ReferenceTypeId { get; set; }

        public int ReferenceId { get; set; }

        public int CompanyId { get; set; }

        public int UpdateTypeId { get; set; }

        public string Comment { get; set; }

        public string ReferenceTable { get; set; }

        public string ReferenceColumn { get; set; }
    }
}
