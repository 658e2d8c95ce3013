/*
 * Maps a stored pipeline record, under the table name given by its alias, and converts it into a
 * PipelineVisualization by copying properties field by field. The class adds a deactivation date
 * and a nullable pipeline state to the members inherited from PipelineBase. The explicit
 * conversion copies the inherited and shared fields but neither of those two. Callers must write
 * (PipelineVisualization)pipeline, since the operator is explicit and is never applied implicitly.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    using System;
    using Attributes;
    using DTO.Pipeline;
    using DTO.Resources;
    using ServiceStack;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// OrmLite reads and writes this type against the table named Pipeline, so renaming the class
    /// does not change the table it uses.
    /// </summary>
    [Alias("Pipeline")]
    public class Pipeline : PipelineBase
    {
        // Read by 064 PipelineService.PipelineFilter (written from it): a deactivated pipeline is left out of the
        // lists; the state decides the active-only filter.
        public DateTime? DeactivationDate { get; set; }

        /// <summary>
        /// Nullable, so a record without a state reads back as null rather than as a member of the
        /// enum; code comparing states must handle that case.
        /// </summary>
        public WorkBook.Shared.Constants.PipelineStateEnum? PipelineStateId { get; set; }

        /// <summary>
        /// Builds a new PipelineVisualization from p on every cast. p must not be null, because the
        /// first member access on it would throw a NullReferenceException. A property added to
        /// Pipeline or PipelineBase reaches the visualization only if it is also listed here, and
        /// DeactivationDate and PipelineStateId are not carried over.
        /// </summary>
        public static explicit operator PipelineVisualization(Pipeline p)
        {

            // Each assignment copies the same-named property, so the target type must keep
            // matching names and compatible types or this initializer stops compiling; for
            // example, p.Amount goes straight into Amount with no conversion.
            return new PipelineVisualization
            {
                Id = p.Id,
                ResourceId = p.ResourceId,
                CompanyId = p.CompanyId,
                ResponsibleId = p.ResponsibleId,
                Title = p.Title,
                StatusId = p.StatusId,
                StatusComment = p.StatusComment,
                RatingId = p.RatingId,
                StartDate = p.StartDate,
                CurrencyId = p.CurrencyId,
                Amount = p.Amount,
                Probability = p.Probability,
                MonthAllocation = p.MonthAllocation,
                Active = p.Active,
                PartnerResourceId = p.PartnerResourceId,
                PartnerContactId = p.PartnerContactId,
                LeadResourceId = p.LeadResourceId,
                LeadToSaleResourceActivityId = p.LeadToSaleResourceActivityId,
                OpportunityQualification = p.OpportunityQualification,
                SharedPipeline = p.SharedPipeline,
                PartnerInformation = p.PartnerInformation,
                PartnerSharingDate = p.PartnerSharingDate,
                PartnerSharePercentage = p.PartnerSharePercentage,
                JobDescription = p.JobDescription,
                CreateDate = p.CreateDate,
                CreateResourceId = p.CreateResourceId,
                LeadBeginDate = p.LeadBeginDate,
                LeadBeginResourceId = p.LeadBeginResourceId,
                OpportunityBeginDate = p.OpportunityBeginDate,
                OpportunityBeginResourceId = p.OpportunityBeginResourceId,
                SaleBeginDate = p.SaleBeginDate,
                SaleBeginResourceId = p.SaleBeginResourceId,
                ProjectBeginDate = p.ProjectBeginDate,
                ProjectBeginResourceId = p.ProjectBeginResourceId,
                Lost = p.Lost,
                LostDate = p.LostDate,
                LostResourceId = p.LostResourceId,
                LostDescription = p.LostDescription,
                LostReasonId = p.LostReasonId,
                LostToCompetitorResourceId = p.LostToCompetitorResourceId,
                Dimension1 = p.Dimension1,
                Dimension2 = p.Dimension2,
                Dimension3 = p.Dimension3,
                Dimension4 = p.Dimension4,
                Dimension5 = p.Dimension5,
                Dimension6 = p.Dimension6,
                Dimension7 = p.Dimension7,
                Dimension8 = p.Dimension8,
                Dimension9 = p.Dimension9,
                Dimension10 = p.Dimension10,
                JobId = p.JobId,
                DepartmentId = p.DepartmentId,
                PlatformId = p.PlatformId,
                JobTypeId = p.JobTypeId,
                DivisionId = p.DivisionId,
                ProductId = p.ProductId,
                CountryId = p.CountryId,
                RegionId = p.RegionId,
                QualityLevelId = p.QualityLevelId,
                CustomerSegmentId = p.CustomerSegmentId,
                CustomerGroupId = p.CustomerGroupId,
                SalesManagerId = p.SalesManagerId,
                ProductionManagerId = p.ProductionManagerId,
                ProfitCenterId = p.ProfitCenterId,
                PracticeAreaId = p.PracticeAreaId,
                ConsultingCenterId = p.ConsultingCenterId,
                TechnologyId = p.TechnologyId,
                UpdateResourceId = p.UpdateResourceId,
                UpdateDate = p.UpdateDate,
                PipelineFileFolderName = p.PipelineFileFolderName,
                ContactResourceId = p.ContactResourceId,
                GrossRevenue = p.GrossRevenue,
                GrossRevenueHours = p.GrossRevenueHours,
                GrossRevenuePurchases = p.GrossRevenuePurchases,
                Cost = p.Cost
            };
        }
    }
}
