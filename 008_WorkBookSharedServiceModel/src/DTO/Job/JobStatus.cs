/*
 * Maps two per-job tables. JobStat records values and document ids for a job's briefing, estimate
 * and time table. JobIcSetting holds a job's inter-company rules towards one vendor company, such
 * as whether time and material may be registered, minimum and maximum amounts, and the
 * profit-share method.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobStat")]
    public class JobStatus
    {
        /// <summary>
        /// Id is the job's own id (column JobId, foreign key to Job), so there is at most one
        /// status row per job. The ApiMember attributes only feed API metadata.
        /// </summary>
        [PrimaryKey]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the Job Status.")]
        [Alias("JobId")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int Id { get; set; }

        [ApiMember(Name = "Briefing", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Briefing of the Job Status.")]
        public int? Briefing { get; set; }

        [ApiMember(Name = "Estimate", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Estimate of the Job Status.")]
        public int? Estimate { get; set; }

        [ApiMember(Name = "EstimateDocId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Estimate Document Id of the Job Status.")]
        public int? EstimateDocId { get; set; }

        [ApiMember(Name = "TimeTable", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Time Table of the Job Status.")]
        public int? TimeTable { get; set; }

        [ApiMember(Name = "TimeTableDocId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Time Table Document Id of the Job Status.")]
        public int? TimeTableDocId { get; set; }
    }

    [Alias("JobIcSetting")]
    public class JobInterCompanySetting
    {
        /// <summary>
        /// RecID is generated, but the PrimaryKey attributes sit on JobId and VendorCompId, so a
        /// row is identified by the pair of job and vendor company.
        /// </summary>
        [AutoIncrement]
        [Alias("RecID")]
        public int Id { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [PrimaryKey]
        [Alias("VendorCompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        public int VendorCompId { get; set; }

        [Alias("TimeAndMatRegAllow")]
        public bool TimeAndMaterialRegigstrationAllowed { get; set; }

        [Alias("ICSettlementEnable")]
        public bool InterCompanySettlementEnabled { get; set; }

        [Alias("ICMinAmt")]
        public decimal? InterCompanyMinimumAmount { get; set; }

        [Alias("IcMaxAmt")]
        public decimal? InterCompanyMaxmimumAmount { get; set; }

        public int? ProfitShareMethod { get; set; }

        public bool UseIcCostRateOnTimeEntry { get; set; }

        public bool ChargeCostInExcessOfMaxCap { get; set; }
    }
}
