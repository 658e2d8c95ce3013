/*
 * Groups the approvers of one company for display. CompanyId names the company, and Items lists
 * each approver by Id, Name and Initials. Items stays null until it is set.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{

    public class CreditorInvoiceApproverVisualization
    {
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public List<CreditorInvoiceApproverVisualizationItem> Items { get; set; }
        public class CreditorInvoiceApproverVisualizationItem
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Initials { get; set; }
        }
    }
}
