/*
 * Maps rows of PipelineForecastPipelineDetailsTmp, one forecast line per pipeline project. Each
 * row holds its stage, company, pipeline resource, project manager, amount, remaining amount per
 * month, job dates, month allocation and twelve monthly amounts between MonthStart and MonthEnd.
 * It follows the layout of PipelineForecastJobsVisualization but ties each line to a Pipeline and
 * a stage instead of a job and job status. Only Id and PipelineId are non-nullable.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization
{
    [ServiceStack.DataAnnotations.Alias("PipelineForecastPipelineDetailsTmp")]
    public class PipelineForecastProjectsVisualization
    {
        /// <summary>
        /// RecordId is the key and has no AutoIncrement, so its values come from the table itself.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey()]
        [ServiceStack.DataAnnotations.Alias("RecordId")]
        public int Id { get; set; }
        public int? StageId { get; set; }
        public string StageDescription { get; set; }
        [ServiceStack.DataAnnotations.Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), displayProperty: "")]
        public int? CompanyId { get; set; }
        [ServiceStack.DataAnnotations.Alias("CompInital")]
        public string CompanyInitial { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), displayProperty: "")]
        public int? ResourceId { get; set; }
        public string PipelineResourceName { get; set; }
        [ForeignKeyInformation(typeof(Pipeline), nameof(Pipeline.Id), displayProperty: "")]
        public int PipelineId { get; set; }
        public string PipelineProject { get; set; }
        public int? ProjectManagerId { get; set; }
        /// <summary>
        /// ProjectManagerName reads the ProjectmanagerName column, while ProjectManagerId has no
        /// alias and must match its column by name.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ProjectmanagerName")]
        public string ProjectManagerName { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// RemainingAmountPerMonth is read from RestAmountPerMonth as stored; the class does not
        /// compute it from Amount or MonthAllocation.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RestAmountPerMonth")]
        public decimal? RemainingAmountPerMonth { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public DateTime? MonthStart { get; set; }
        public DateTime? MonthEnd { get; set; }
        public int? MonthAllocation { get; set; }
        /// <summary>
        /// The monthly amounts carry no alias, so the columns must be named Month1 to Month12.
        /// </summary>
        public decimal? Month1 { get; set; }
        public decimal? Month2 { get; set; }
        public decimal? Month3 { get; set; }
        public decimal? Month4 { get; set; }
        public decimal? Month5 { get; set; }
        public decimal? Month6 { get; set; }
        public decimal? Month7 { get; set; }
        public decimal? Month8 { get; set; }
        public decimal? Month9 { get; set; }
        public decimal? Month10 { get; set; }
        public decimal? Month11 { get; set; }
        public decimal? Month12 { get; set; }
    }
}
