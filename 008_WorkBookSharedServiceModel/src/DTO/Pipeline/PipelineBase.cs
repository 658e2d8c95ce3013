/*
 * Describes one pipeline record for two audiences at once. ServiceStack ApiMember attributes give
 * each property its API name, type, format and required flag for the generated API metadata.
 * OrmLite attributes (PrimaryKey, AutoIncrement, Alias) map the same properties onto database
 * columns whose names often differ from the property names. The class is abstract and holds no
 * logic, so only derived types are instantiated and they inherit this shared property set. Many
 * integer properties carry ForeignKeyInformation naming the DTO type they point at, always with
 * the same trailing arguments "Id", an empty string and 0. Non-nullable properties hold their CLR
 * defaults (0, false, DateTime.MinValue) when never set, while nullable ones stay null.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    /// <summary>
    /// The two strings name the UpdateResourceId and UpdateDate properties declared near the end of
    /// this class. They are plain strings, so renaming either property without changing them here
    /// leaves the attribute naming a property that no longer exists. The Description attribute
    /// below attaches the fixed text "NoTest" to the type, where reflection can read it.
    /// </summary>
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    [System.ComponentModel.Description("NoTest")]
    public abstract class PipelineBase
    {
        /// <summary>
        /// AutoIncrement with PrimaryKey means the database generates the key on insert, so a new,
        /// unsaved instance holds 0. Alias maps the property to the PipelineId column, so the API
        /// shows "Id" while SQL uses PipelineId. IsRequired only documents the field; it does not
        /// reject a request that omits it.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the pipeline.")]
        [AutoIncrement]
        [PrimaryKey]
        [Alias("PipelineId")]
        public int Id { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value stays 0 and cannot be told apart from an explicit 0.
        /// It has no Alias, so the column name is ResourceId. Resource is also the target type on
        /// every property below that records which resource did something (creator, updater, lead,
        /// partner and so on).
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated WorkBook resource.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Alias maps this to the CompId column. For example, an OrmLite typed query filtering on
        /// CompanyId is emitted against CompId, while API clients still send and receive
        /// "CompanyId".
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [Alias("CompId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so null means no responsible employee, unlike the non-nullable ids above. It
        /// targets Employee rather than Resource, as SalesManagerId and ProductionManagerId do
        /// further down, and is stored in ResponsibleEmpId.
        /// </summary>
        [ApiMember(Name = "ResponsibleId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who is responsible for the pipeline.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [Alias("ResponsibleEmpId")]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// Marked required in the metadata, but nothing in this class enforces that, so a missing
        /// title stays null.
        /// </summary>
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the pipeline.")]
        public string Title { get; set; }

        /// <summary>
        /// Stored in the ProgressStatusId column. StatusComment below is free text kept beside it,
        /// with no link enforced between the two.
        /// </summary>
        [ApiMember(Name = "StatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated status.")]
        [ForeignKeyInformation(typeof(PipelineStatus), "Id", "", 0)]
        [Alias("ProgressStatusId")]
        public int? StatusId { get; set; }

        [ApiMember(Name = "StatusComment", DataType = "string", IsRequired = false, Description = "The comment for the associated status.")]
        public string StatusComment { get; set; }

        [ApiMember(Name = "RatingId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated rating.")]
        [ForeignKeyInformation(typeof(PipelineRating), "Id", "", 0)]
        public int? RatingId { get; set; }

        /// <summary>
        /// Non-nullable, so a start date that is never set holds DateTime.MinValue rather than null
        /// and is written as that value like any real date.
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "The date and time stamp for when the pipeline has started.")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Required and non-nullable; an omitted currency stays 0. The target type is CurrencyDTO.
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated currency.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The metadata declares number/double, but the CLR property is decimal, so the value keeps
        /// decimal precision in memory; the Format only describes the wire shape. The description
        /// of GrossRevenueAutoUpdated refers back to this net amount.
        /// </summary>
        [ApiMember(Name = "Amount", DataType = "number", Format = "double", IsRequired = false, Description = "The associated net amount.")]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Nothing in this class limits the range or scale of this value.
        /// </summary>
        [ApiMember(Name = "Probability", DataType = "number", Format = "double", IsRequired = false, Description = "The associated probability.")]
        public decimal? Probability { get; set; }

        /// <summary>
        /// Non-nullable and required; an omitted allocation stays 0.
        /// </summary>
        [ApiMember(Name = "MonthAllocation", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated monthly allocation.")]
        public int MonthAllocation { get; set; }

        /// <summary>
        /// Stored in the IsActive column; an unset flag is false.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the pipeline is active." +
            "Otherwise, it is not.")]
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// Stored in the PartnerId column. PartnerContactId below has no Alias but also names
        /// Resource as its target type.
        /// </summary>
        [ApiMember(Name = "PartnerResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as a partner.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("PartnerId")]
        public int? PartnerResourceId { get; set; }

        [ApiMember(Name = "PartnerContactId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated contact who serves as a partner.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? PartnerContactId { get; set; }

        /// <summary>
        /// Stored in the LeadSourceId column, whose name differs from the property by more than a
        /// prefix, so searching SQL for LeadResourceId finds nothing.
        /// </summary>
        [ApiMember(Name = "LeadResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is responsible for the lead.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("LeadSourceId")]
        public int? LeadResourceId { get; set; }

        /// <summary>
        /// The target type is PipelineActivityType, not Resource, despite the property name. The
        /// column is LeadingToSalesActivityId.
        /// </summary>
        [ApiMember(Name = "LeadToSaleResourceActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated lead-to-sale resource activity.")]
        [ForeignKeyInformation(typeof(PipelineActivityType), "Id", "", 0)]
        [Alias("LeadingToSalesActivityId")]
        public int? LeadToSaleResourceActivityId { get; set; }

        [ApiMember(Name = "OpportunityQualification", DataType = "string", IsRequired = false, Description = "The associated opportunity qualification.")]
        public string OpportunityQualification { get; set; }

        /// <summary>
        /// Non-nullable bool, false when unset. The partner fields that follow are nullable and
        /// independent of it; nothing here requires them when this flag is true or clears them when
        /// it is false.
        /// </summary>
        [ApiMember(Name = "SharedPipeline", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is shared. If true, the pipeline is shared." +
            "Otherwise, it is not.")]
        public bool SharedPipeline { get; set; }

        [ApiMember(Name = "PartnerInformation", DataType = "string", IsRequired = false, Description = "The information about the associated partner.")]
        public string PartnerInformation { get; set; }

        /// <summary>
        /// Nullable; PartnerSharePercentage below has no range check in this class.
        /// </summary>
        [ApiMember(Name = "PartnerSharingDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the partner sharing commenced.")]
        public DateTime? PartnerSharingDate { get; set; }

        [ApiMember(Name = "PartnerSharePercentage", DataType = "number", Format = "double", IsRequired = false, Description = "The percentage of the partner sharing.")]
        public decimal? PartnerSharePercentage { get; set; }

        [ApiMember(Name = "JobDescription", DataType = "string", IsRequired = false, Description = "The description of the associated job.")]
        public string JobDescription { get; set; }

        /// <summary>
        /// CreateDate and CreateResourceId are nullable and not named by the class-level attribute,
        /// which names only the update pair.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was created.")]
        public DateTime? CreateDate { get; set; }

        [ApiMember(Name = "CreateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who created it.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? CreateResourceId { get; set; }

        /// <summary>
        /// Four stage pairs follow (lead, opportunity, sale, project), each a nullable date plus
        /// the resource that started it. Every member of each pair is independent, so a date can be
        /// set without its resource or the reverse, and nothing orders the four dates against one
        /// another.
        /// </summary>
        [ApiMember(Name = "LeadBeginDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the lead begun.")]
        public DateTime? LeadBeginDate { get; set; }

        [ApiMember(Name = "LeadBeginResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who started the lead.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? LeadBeginResourceId { get; set; }

        [ApiMember(Name = "OpportunityBeginDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the opportunity begun.")]
        public DateTime? OpportunityBeginDate { get; set; }

        [ApiMember(Name = "OpportunityBeginResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who started the opportunity.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? OpportunityBeginResourceId { get; set; }

        [ApiMember(Name = "SaleBeginDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the sale begun.")]
        public DateTime? SaleBeginDate { get; set; }

        [ApiMember(Name = "SaleBeginResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who started the sale.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? SaleBeginResourceId { get; set; }

        [ApiMember(Name = "ProjectBeginDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the project begun.")]
        public DateTime? ProjectBeginDate { get; set; }

        [ApiMember(Name = "ProjectBeginResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who started the project.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ProjectBeginResourceId { get; set; }

        /// <summary>
        /// Stored in the IsLost column. The lost-related fields that follow are all nullable and
        /// none is tied to this flag by the class, so they can hold values while Lost is false.
        /// </summary>
        [ApiMember(Name = "Lost", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is lost. If true, the pipeline is lost." +
            "Otherwise, it is not")]
        [Alias("IsLost")]
        public bool Lost { get; set; }

        [ApiMember(Name = "LostDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was lost.")]
        public DateTime? LostDate { get; set; }

        [ApiMember(Name = "LostResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the loss.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? LostResourceId { get; set; }

        [ApiMember(Name = "LostDescription", DataType = "string", IsRequired = false, Description = "The description of the loss.")]
        public string LostDescription { get; set; }

        /// <summary>
        /// This is the only id in the lost group with no ForeignKeyInformation, so it names no
        /// target type.
        /// </summary>
        [ApiMember(Name = "LostReasonId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated reason for the loss.")]
        public int? LostReasonId { get; set; }

        /// <summary>
        /// The target type is PipelineCompetitor, not Resource, despite the ResourceId suffix in
        /// the name.
        /// </summary>
        [ApiMember(Name = "LostToCompetitorResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated pipeline competitor to whom it was lost.")]
        [ForeignKeyInformation(typeof(PipelineCompetitor), "Id", "", 0)]
        public int? LostToCompetitorResourceId { get; set; }

        /// <summary>
        /// Ten dimension slots follow, Dimension1 to Dimension10, each mapped through Alias to Dim1
        /// to Dim10 and targeting DimensionDetail. The number in the property name matches the
        /// column suffix, so a new slot needs a matching property name, Alias and ApiMember name.
        /// </summary>
        [ApiMember(Name = "Dimension1", DataType = "integer", Format = "int32", IsRequired = false, Description = "The first dimension detail.")]
        [Alias("Dim1")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension1 { get; set; }

        [ApiMember(Name = "Dimension2", DataType = "integer", Format = "int32", IsRequired = false, Description = "The second dimension detail.")]
        [Alias("Dim2")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension2 { get; set; }

        [ApiMember(Name = "Dimension3", DataType = "integer", Format = "int32", IsRequired = false, Description = "The third dimension detail.")]
        [Alias("Dim3")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension3 { get; set; }

        [ApiMember(Name = "Dimension4", DataType = "integer", Format = "int32", IsRequired = false, Description = "The fourth dimension detail.")]
        [Alias("Dim4")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension4 { get; set; }

        [ApiMember(Name = "Dimension5", DataType = "integer", Format = "int32", IsRequired = false, Description = "The fifth dimension detail.")]
        [Alias("Dim5")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension5 { get; set; }

        [ApiMember(Name = "Dimension6", DataType = "integer", Format = "int32", IsRequired = false, Description = "The sixth dimension detail.")]
        [Alias("Dim6")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension6 { get; set; }

        [ApiMember(Name = "Dimension7", DataType = "integer", Format = "int32", IsRequired = false, Description = "The seventh dimension detail.")]
        [Alias("Dim7")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension7 { get; set; }

        [ApiMember(Name = "Dimension8", DataType = "integer", Format = "int32", IsRequired = false, Description = "The eighth dimension detail.")]
        [Alias("Dim8")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension8 { get; set; }

        [ApiMember(Name = "Dimension9", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ninth dimension detail.")]
        [Alias("Dim9")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension9 { get; set; }

        [ApiMember(Name = "Dimension10", DataType = "integer", Format = "int32", IsRequired = false, Description = "The tenth dimension detail.")]
        [Alias("Dim10")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        public int? Dimension10 { get; set; }

        /// <summary>
        /// Inside the Pipeline namespace, a bare Job resolves to the sibling DTO.Job namespace, so
        /// Job.Job is needed to name the Job type within it.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated job.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }

        /// <summary>
        /// Stored in the DepId column.
        /// </summary>
        [ApiMember(Name = "DepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated department.")]
        [ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        [Alias("DepId")]
        public int? DepartmentId { get; set; }

        /// <summary>
        /// PlatformId, JobTypeId and DivisionId point at types from the settings namespaces
        /// imported above (SettingsPlatforms, JobType and SettingsDivisionDTO).
        /// </summary>
        [ApiMember(Name = "PlatformId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated platform.")]
        [ForeignKeyInformation(typeof(SettingsPlatforms), "Id", "", 0)]
        public int? PlatformId { get; set; }

        [ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated job type.")]
        [ForeignKeyInformation(typeof(JobType), "Id", "", 0)]
        public int? JobTypeId { get; set; }

        [ApiMember(Name = "DivisionId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated division.")]
        [ForeignKeyInformation(typeof(SettingsDivisionDTO), "Id", "", 0)]
        public int? DivisionId { get; set; }

        [ApiMember(Name = "ProductId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated product.")]
        [ForeignKeyInformation(typeof(Product), "Id", "", 0)]
        public int? ProductId { get; set; }

        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated country.")]
        [ForeignKeyInformation(typeof(CountryDTO), "Id", "", 0)]
        public int? CountryId { get; set; }

        [ApiMember(Name = "RegionId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated region.")]
        [ForeignKeyInformation(typeof(Region), "Id", "", 0)]
        public int? RegionId { get; set; }

        [ApiMember(Name = "QualityLevelId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated quality level.")]
        [ForeignKeyInformation(typeof(QualityLevel), "Id", "", 0)]
        public int? QualityLevelId { get; set; }

        /// <summary>
        /// Stored in CustSegmentId; CustomerGroupId below is stored in CustGrpId.
        /// </summary>
        [ApiMember(Name = "CustomerSegmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated customer segment.")]
        [ForeignKeyInformation(typeof(CustomerSegment), "Id", "", 0)]
        [Alias("CustSegmentId")]
        public int? CustomerSegmentId { get; set; }

        [ApiMember(Name = "CustomerGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated customer group.")]
        [ForeignKeyInformation(typeof(CustomerGroup), "Id", "", 0)]
        [Alias("CustGrpId")]
        public int? CustomerGroupId { get; set; }

        /// <summary>
        /// Both manager ids target Employee and are stored in SalesManagerEmpId and
        /// ProductionManagerEmpId.
        /// </summary>
        [ApiMember(Name = "SalesManagerId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated sales manager.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [Alias("SalesManagerEmpId")]
        public int? SalesManagerId { get; set; }

        [ApiMember(Name = "ProductionManagerId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated production manager.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [Alias("ProductionManagerEmpId")]
        public int? ProductionManagerId { get; set; }

        [ApiMember(Name = "ProfitCenterId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated profit center.")]
        [ForeignKeyInformation(typeof(ProfitCenter), "Id", "", 0)]
        public int? ProfitCenterId { get; set; }

        [ApiMember(Name = "PracticeAreaId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated practice area.")]
        [ForeignKeyInformation(typeof(PracticeArea), "Id", "", 0)]
        public int? PracticeAreaId { get; set; }

        [ApiMember(Name = "ConsultingCenterId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated consulting center.")]
        [ForeignKeyInformation(typeof(ConsultingCenter), "Id", "", 0)]
        public int? ConsultingCenterId { get; set; }

        [ApiMember(Name = "TechnologyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated technology.")]
        [ForeignKeyInformation(typeof(SettingsTechnology), "Id", "", 0)]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// One of the two properties named by string in the class-level UpdateResourceAndDate
        /// attribute, together with UpdateDate below.
        /// </summary>
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last update.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Nullable, so null means no update has been recorded on this value.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was last updated.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// A plain string; this class applies no format or path check to it.
        /// </summary>
        [ApiMember(Name = "PipelineFileFolderName", DataType = "string", IsRequired = false, Description = "The folder name of the associated pipeline file.")]
        public string PipelineFileFolderName { get; set; }

        /// <summary>
        /// Targets Resource like the other resource ids; no Alias, so the column name matches the
        /// property name.
        /// </summary>
        [ApiMember(Name = "ContactResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the contact.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ContactResourceId { get; set; }

        /// <summary>
        /// GrossRevenue, GrossRevenueHours and GrossRevenuePurchases are separate nullable
        /// decimals; nothing in this class sums them or checks that hours and purchases add up to
        /// the gross revenue.
        /// </summary>
        [ApiMember(Name = "GrossRevenue", DataType = "number", Format = "double", IsRequired = false, Description = "The associated gross revenue.")]
        public decimal? GrossRevenue { get; set; }

        /// <summary>
        /// Non-nullable, false when unset. Per its description, true means GrossRevenue was filled
        /// from Amount. This class performs no such copy and does not keep the two values in step.
        /// </summary>
        [ApiMember(Name = "GrossRevenueAutoUpdated", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not gross revenue was automatically populated from the net amount. If true, the gross revenue for the pipeline was automatically populated from the net amount. Otherwise, it was not.")]
        public bool GrossRevenueAutoUpdated { get; set; }

        [ApiMember(Name = "GrossRevenueHours", DataType = "number", Format = "double", IsRequired = false, Description = "The associated gross revenue hours.")]
        public decimal? GrossRevenueHours { get; set; }

        [ApiMember(Name = "GrossRevenuePurchases", DataType = "number", Format = "double", IsRequired = false, Description = "The associated gross revenue purchases.")]
        public decimal? GrossRevenuePurchases { get; set; }

        /// <summary>
        /// Nullable decimal like the revenue fields; no margin or difference between revenue and
        /// cost is computed here.
        /// </summary>
        [ApiMember(Name = "Cost", DataType = "number", Format = "double", IsRequired = false, Description = "The associated cost.")]
        public decimal? Cost { get; set; }
    }
}
