/*
 * Declares two ServiceStack request DTOs that are also OrmLite table mappings. FinanceReportGroup
 * maps FinAccRep and FinanceReportGroupDetail maps FinAccRepDtl, and each is exposed as a PUT
 * route. A detail row links one report group to one account group for one company. It also carries
 * the display settings for that line.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [RetryOnDeadlock]
    [Route("/finance/reportinggroup", Summary = "Insert finance report group", Verbs = "PUT")]
    [Alias("FinAccRep")]
    public class FinanceReportGroup
    {
        /// <summary>
        /// It is marked PrimaryKey without AutoIncrement, so the caller must supply the id on
        /// insert, and a duplicate id breaks the key's uniqueness.
        /// </summary>
        [Alias("AccRepId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("AccRepTitle")]
        public string Title { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

    }

    /// <summary>
    /// This class is both the body bound from the PUT route and the FinAccRepDtl row type. Renaming
    /// a property therefore changes the wire contract, and it also changes the column name wherever
    /// no Alias is set.
    /// </summary>
    [Route("/finance/reportinggroup/detail", Summary = "Insert finance report group detail", Verbs = "PUT")]
    [Alias("FinAccRepDtl")]
    public class FinanceReportGroupDetail
    {
        [Alias("RowId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
        public int CompanyId { get; set; }

        [Alias("AccRepId")]
        [ForeignKeyInformation(typeof(FinanceReportGroup))]
        public int ReportGroupId { get; set; }

        [Alias("AccGrpId")]
        [ForeignKeyInformation(typeof(FinanceAccountGroup))]
        public int GroupId { get; set; }

        /// <summary>
        /// It has no Alias, so the column keeps the spelling DisplayTitel.
        /// </summary>
        public string DisplayTitel { get; set; }

        [Alias("GrpIndex")]
        public int GroupIndex { get; set; }

        [Alias("IsHidden")]
        public bool Hidden { get; set; }

        public bool FontBold { get; set; }

        public bool Underline { get; set; }

        public int? LinesBefore { get; set; }

        public int? LinesAfter { get; set; }

        /// <summary>
        /// Both colours are plain strings held in the ARGBForeColor and ARGBBackColor columns, and
        /// nothing here checks their format.
        /// </summary>
        [Alias("ARGBForeColor")]
        public string FontColor { get; set; }

        [Alias("ARGBBackColor")]
        public string BackgroundColor { get; set; }

        public bool PageBreakBefore { get; set; }

        public bool PageBreakAfter { get; set; }
    }
}
