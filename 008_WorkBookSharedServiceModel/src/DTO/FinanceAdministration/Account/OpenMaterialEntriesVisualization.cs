/*
 * Represents an open material cost entry on a job, with its quantity, cost and sale amounts in
 * their currencies, its approval state and its rejection details. The CostEntryGeneric constructor
 * copies Id, ResourceId, RejectResourceId and ApprovalStatus from it, so it relies on those four
 * names and types.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Description("NoTest")]
    public class OpenMaterialEntriesVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public int ClientId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public decimal? Quantity { get; set; }
        public int? CostCurrencyId { get; set; }
        public int? SaleCurrencyId { get; set; }
        public decimal CostCurrencyAmount { get; set; }
        public decimal SaleCurrencyAmount { get; set; }
        public int ApprovalStatus { get; set; }
        /// <summary>
        /// Two id lists sit alongside ApprovalStatus; they are plain List&lt;int&gt; values, and no
        /// foreign key attribute names what the ids point at.
        /// </summary>
        public List<int> HasApproved { get; set; }
        public List<int> HasNotApproved { get; set; }
        public DateTime? RejectDate { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
        public int? MaterialId { get; set; }
    }
}
