/*
 * Holds reusable member selections over Job, each written as an expression that returns an
 * anonymous object. That is the shape OrmLite accepts when only some columns should be selected or
 * updated. Callers pass one of these fields to work on one group of columns without listing them
 * again.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseTable(false)]
    public static class JobFields
    {
        /// <summary>
        /// Selects the posting specification, the posting methods and the adjustment-handling
        /// settings, plus capitalization and the finance posting dimension id.
        /// </summary>
        public static System.Linq.Expressions.Expression<System.Func<Job, object>> PostingConfigurationFields =
            x => new
            {
                x.PostSpecId,
                x.PostMethodExt,
                x.PostMethodMat,
                x.PostMethodTime,
                x.AdjustmentHandlingExtExp,
                x.AdjustmentHandlingMat,
                x.AdjustmentHandlingTime,
                x.AdjustmentHandlingExtExpCost,
                x.AdjustmentHandlingExtraDiscount,
                x.CapitalizeSalesInvoice,
                x.FinancePostingConfigurationDimensionId
            };

        /// <summary>
        /// Selects Dim1 to Dim10 and the named dimension ids. It also includes Id, so the job key
        /// comes along with the dimension values.
        /// </summary>
        public static System.Linq.Expressions.Expression<System.Func<Job, object>> DimensionFields =
            x => new
            {
                x.Dim1,
                x.Dim2,
                x.Dim3,
                x.Dim4,
                x.Dim5,
                x.Dim6,
                x.Dim7,
                x.Dim8,
                x.Dim9,
                x.Dim10,
                x.Id,
                x.DivisionId,
                x.CompanyDepartmentId,
                x.ProductId,
                x.ProjectId,
                x.JobTypeId,
                x.PlatformId,
                x.ResponsibleId,
                x.JobResponsibleId,
                x.TeamId,
                x.CountryId,
                x.RegionId,
                x.QualityLevelId,
                x.CustSegmentId,
                x.CustGrpId,
                x.SalesManagerEmpId,
                x.ProductionManagerEmpId,
                x.ProfitCenterId,
                x.PracticeAreaId,
                x.ConsultingCenterId,
                x.TechnologyId
            };
    }
}
