/*
 * Describes an open sales invoice using ids only, with no names or status text. It states the net
 * amount three times: in the invoice currency, in a display currency and in the company currency,
 * each paired with the id of the currency it is expressed in.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    public class FollowupSalesInvoicesOpenVisualization
    {
        [PrimaryKey]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int JobStatusId { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public int InvoiceStatus { get; set; }
        public int? ResponsibleResourceId { get; set; }
        public System.DateTime? InvoiceDate { get; set; }
        public int CurrencyId { get; set; }
        public decimal? CurrencyAmountNet { get; set; }
        public int DisplayCurrencyId { get; set; }
        public decimal? DisplayCurrencyAmountNet { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public int CompanyCurrencyId { get; set; }
        public decimal? CompanyAmountNet { get; set; }

        /// <summary>
        /// Approvers are held as id lists rather than strings. With no initializer these lists stay
        /// null until assigned, so readers must check before iterating.
        /// </summary>
        public List<int> HasApprovedIds { get; set; }
        public List<int> HasNotApprovedIds { get; set; }
    }
}
