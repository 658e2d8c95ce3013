/*
 * Maps RepSetup rows, each of which ties a report (RepId) to a company (CompId) and carries a
 * title and update audit fields.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Resources;


    [Alias("RepSetup")]
    public class ReportSetup
    {
        /// <summary>
        /// The database generates the RepSetupId. FinancePostingReportSetupData and
        /// ReportSetupGroup rows store this value in their own RepSetupId column.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RepSetupId")]
        public int Id { get; set; }

        [Alias("RepId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.Report), "Id")]
        public int ReportId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public string Title { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)EnumHeaders.ReportSetupUpdateType)]
        public int? UpdateType { get; set; }
    }
}
