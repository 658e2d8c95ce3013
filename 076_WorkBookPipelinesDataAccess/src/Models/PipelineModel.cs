/*
 * Maps one row of the Pipeline table to a class through ServiceStack OrmLite attributes, where
 * Alias gives the column name wherever it differs from the property name. Each link property
 * carries ForeignKeyInformation naming the type its id refers to, and a nullable id is an optional
 * link stored as NULL. Id is the auto-increment primary key, and PipelinePaymentScheduleModel rows
 * point back to it through their own PipelineId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Pipelines.DataAccess.Models
{
    /// <summary>
    /// OrmLite builds its queries for this type against the Pipeline table, not a table named after
    /// the class.
    /// </summary>
    [Alias("Pipeline")]
    public class PipelineModel : IIdentifier
    {
        /// <summary>
        /// Stored in the PipelineId column; AutoIncrement leaves the value for the database to
        /// assign on insert rather than sending the property.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("PipelineId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }

        /// <summary>
        /// Kept in the CompId column; unlike most links here it is not nullable, so a read row
        /// always carries a company id.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        /// <summary>
        /// The responsible person is an Employee id in the ResponsibleEmpId column, not a Resource
        /// id like most other person links in this class.
        /// </summary>
        [Alias("ResponsibleEmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? ResponsibleId { get; set; }

        public string? Title { get; set; }

        /// <summary>
        /// Status id lives in the ProgressStatusId column and points to PipelineStatus, with
        /// free-text StatusComment beside it.
        /// </summary>
        [Alias("ProgressStatusId")]
        [ForeignKeyInformation(typeof(PipelineStatus))]
        public int? StatusId { get; set; }
        public string? StatusComment { get; set; }

        [ForeignKeyInformation(typeof(PipelineRating))]
        public int? RatingId { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>
        /// Not nullable, so every row read gives a currency id, while Amount and Probability below
        /// may be NULL.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public int CurrencyId { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Probability { get; set; }

        public int MonthAllocation { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// Partner link is stored in the PartnerId column, while PartnerContactId next to it keeps
        /// its own name as the column.
        /// </summary>
        [Alias("PartnerId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? PartnerResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? PartnerContactId { get; set; }

        /// <summary>
        /// Lead source is a Resource id kept in the LeadSourceId column.
        /// </summary>
        [Alias("LeadSourceId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? LeadResourceId { get; set; }
        
        /// <summary>
        /// Despite Resource in its name, this id points to PipelineActivityType and sits in the
        /// LeadingToSalesActivityId column.
        /// </summary>
        [Alias("LeadingToSalesActivityId")]
        [ForeignKeyInformation(typeof(PipelineActivityType))]
        public int? LeadToSaleResourceActivityId { get; set; }
        public string? OpportunityQualification { get; set; }

        public bool SharedPipeline { get; set; }
        public string? PartnerInformation { get; set; }
        public DateTime? PartnerSharingDate { get; set; }
        public decimal? PartnerSharePercentage { get; set; }
        public string? JobDescription { get; set; }

        public DateTime? CreateDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? CreateResourceId { get; set; }

        /// <summary>
        /// Each stage date from lead through opportunity, sale and project is paired with the
        /// Resource id in the next property, and both halves of each pair are nullable so either
        /// can be empty.
        /// </summary>
        public DateTime? LeadBeginDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? LeadBeginResourceId { get; set; }

        public DateTime? OpportunityBeginDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? OpportunityBeginResourceId { get; set; }

        public DateTime? SaleBeginDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? SaleBeginResourceId { get; set; }

        public DateTime? ProjectBeginDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ProjectBeginResourceId { get; set; }

        /// <summary>
        /// Maps to the IsLost column; the Lost fields that follow are each nullable and can stay
        /// empty.
        /// </summary>
        [Alias("IsLost")]
        public bool Lost { get; set; }
        public DateTime? LostDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? LostResourceId { get; set; }

        public string? LostDescription { get; set; }

        public int? LostReasonId { get; set; }

        /// <summary>
        /// Although named as a Resource id, this value points to PipelineCompetitor.
        /// </summary>
        [ForeignKeyInformation(typeof(PipelineCompetitor))]
        public int? LostToCompetitorResourceId { get; set; }

        #region Dimensions

        /// <summary>
        /// Ten dimension slots, Dim1 to Dim10 in the table, each an optional DimensionDetail id.
        /// </summary>
        [Alias("Dim1")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension1 { get; set; }

        [Alias("Dim2")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension2 { get; set; }

        [Alias("Dim3")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension3 { get; set; }

        [Alias("Dim4")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension4 { get; set; }

        [Alias("Dim5")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension5 { get; set; }

        [Alias("Dim6")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension6 { get; set; }

        [Alias("Dim7")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension7 { get; set; }

        [Alias("Dim8")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension8 { get; set; }

        [Alias("Dim9")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension9 { get; set; }

        [Alias("Dim10")]
        [ForeignKeyInformation(typeof(DimensionDetail))]
        public int? Dimension10 { get; set; }

        #endregion

        /// <summary>
        /// Optional link to a Job, NULL when no job is linked.
        /// </summary>
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        /// <summary>
        /// Department id kept in the DepId column.
        /// </summary>
        [Alias("DepId")]
        [ForeignKeyInformation(typeof(Department))]
        public int? DepartmentId { get; set; }

        [ForeignKeyInformation(typeof(SettingsPlatforms))]
        public int? PlatformId { get; set; }

        [ForeignKeyInformation(typeof(JobType))]
        public int? JobTypeId { get; set; }

        [ForeignKeyInformation(typeof(SettingsDivisionDTO))]
        public int? DivisionId { get; set; }

        [ForeignKeyInformation(typeof(Product))]
        public int? ProductId { get; set; }

        [ForeignKeyInformation(typeof(CountryDTO))]
        public int? CountryId { get; set; }

        [ForeignKeyInformation(typeof(Region))]
        public int? RegionId { get; set; }

        [ForeignKeyInformation(typeof(QualityLevel))]
        public int? QualityLevelId { get; set; }

        /// <summary>
        /// Customer segment and group use the shortened CustSegmentId and CustGrpId columns.
        /// </summary>
        [Alias("CustSegmentId")]
        [ForeignKeyInformation(typeof(CustomerSegment))]
        public int? CustomerSegmentId { get; set; }

        [Alias("CustGrpId")]
        [ForeignKeyInformation(typeof(CustomerGroup))]
        public int? CustomerGroupId { get; set; }

        /// <summary>
        /// Sales and production managers are Employee ids in the SalesManagerEmpId and
        /// ProductionManagerEmpId columns, like the responsible person above.
        /// </summary>
        [Alias("SalesManagerEmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? SalesManagerId { get; set; }

        [Alias("ProductionManagerEmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? ProductionManagerId { get; set; }

        [ForeignKeyInformation(typeof(ProfitCenter))]
        public int? ProfitCenterId { get; set; }

        [ForeignKeyInformation(typeof(PracticeArea))]
        public int? PracticeAreaId { get; set; }

        [ForeignKeyInformation(typeof(ConsultingCenter))]
        public int? ConsultingCenterId { get; set; }

        [ForeignKeyInformation(typeof(SettingsTechnology))]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// UpdateResourceId and UpdateDate form a pair, both nullable.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string? PipelineFileFolderName { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ContactResourceId { get; set; }

        /// <summary>
        /// GrossRevenue may be NULL, while the GrossRevenueAutoUpdated flag next to it is always a
        /// plain true or false.
        /// </summary>
        public decimal? GrossRevenue { get; set; }
        public bool GrossRevenueAutoUpdated { get; set; }
    }
}
