/*
 * Describes one row of a project-posting suggestion summary per post type. The class has no table
 * of its own and holds a record count, a date span, cost and sale totals, display flags for those
 * amounts, closed-period checks and a posting permission. Alias attributes bind each property to
 * its column name, so renaming a property keeps the mapping but changing an Alias breaks it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    [DatabaseTable(false)]
    [Alias("FinProjectPostingSuggestion")]
    public class ProjectPostingsSuggestionsVisualization
    {
        /// <summary>
        /// Id carries the PostType column, so it identifies the post type rather than acting as a
        /// row key.
        /// </summary>
        [Alias("PostType")]
        public int? Id { get; set; }

        public string PostTypeDescription { get; set; }

        public int? PostRecords { get; set; }

        public DateTime? FirstDate { get; set; }

        public DateTime? LastDate { get; set; }

        [Alias("AmtCost")]
        public decimal? AmountCost { get; set; }


        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        public decimal? TalratorValue { get; set; }

        [Alias("AmtCostVis")]
        public bool? AmountCostVise { get; set; }

        [Alias("AmtSaleVis")]
        public bool? AmountSaleVise { get; set; }

        [Alias("TalratorValueVis")]
        public bool? TalratorValueVise { get; set; }

        /// <summary>
        /// The closed-period and posting flags are nullable, so a value that was not read stays
        /// null instead of becoming false.
        /// </summary>
        [Alias("HasRecInClosedPeriod")]
        public bool? HasRecordInClosedPeriod { get; set; }

        [Alias("FirstDateRegClosed")]
        public bool? FirstDateRegestrationClosed { get; set; }

        [Alias("LastDateRegClosed")]
        public bool? LastDateRegestrationClosed { get; set; }

        [Alias("AllowFinPosting")]
        public bool? AllowPosting { get; set; }

        public int? NonApprovedRecords { get; set; }

        public string Comment { get; set; }

        public string Remark { get; set; }
    }
}
