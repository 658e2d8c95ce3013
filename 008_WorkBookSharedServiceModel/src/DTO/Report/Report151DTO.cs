using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 151 - 'Time'.
    /// </summary>   
    [DatabaseTable(useValidationByDefault: false)]
    public class Report151DTO
    {
        /// <summary>
        /// The ID of the time entry owner. Employees only.
        /// </summary>
        [ApiMember(Name = nameof(EmpId), Description = "The employee ID associated with the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? EmpId { get; set; }

        /// <summary>
        /// The job ID associated with the time entry.
        /// </summary>
        [ApiMember(Name = nameof(JobId), Description = "The job ID associated with the time entry.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }

        /// <summary>
        /// The activity ID associated with the time entry.
        /// </summary>
        [ApiMember(Name = nameof(AId), Description = "The activity ID associated with the time entry.")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int? AId { get; set; }

        /// <summary>
        /// The project ID associated with the time entry job.
        /// </summary>
        [ApiMember(Name = nameof(ProjectId), Description = "The project ID associated with the time entry job.")]
        [ForeignKeyInformation(typeof(CustomerProject), "Id", "", 0)]
        public int? ProjectId { get; set; }

        /// <summary>
        /// The job type ID associated with the time entry job.
        /// </summary>
        [ApiMember(Name = nameof(JobTypeId), Description = "The job type ID associated with the time entry job.")]
        [ForeignKeyInformation(typeof(JobType), "Id", "", 0)]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// The job company department ID associated with the time entry job.
        /// </summary>
        [ApiMember(Name = nameof(CompDepId), Description = "The job company department ID associated with the time entry job.")]
        [ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        public int? CompDepId { get; set; }

        /// <summary>
        /// The employee department ID associated with the time entry owner.
        /// </summary>
        [ApiMember(Name = nameof(EmpDepId), Description = "The employee department ID associated with the time entry owner.")]
        [ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        public int? EmpDepId { get; set; }

        /// <summary>
        /// The task ID associated with the time entry.
        /// </summary>
        [ApiMember(Name = nameof(TaskId), Description = "The task ID associated with the time entry.")]
        [ForeignKeyInformation(typeof(Task.Task), "Id", "", 0)]
        public int? TaskId { get; set; }

        /// <summary>
        /// The task ID associated with the time entry.
        /// </summary>
        [ApiMember(Name = nameof(OpgaveId), Description = "The task ID associated with the time entry.")]
        [ForeignKeyInformation(typeof(Task.Task), "Id", "", 0)]
        public int? OpgaveId { get; set; }

        /// <summary>
        /// The team ID associated with the time entry job.
        /// </summary>
        [ApiMember(Name = nameof(TeamId), Description = "The team ID associated with the time entry job.")]
        [ForeignKeyInformation(typeof(ResourceTeam), "Id", "", 0)]
        public int? TeamId { get; set; }

        /// <summary>
        /// The client ID associated with the time entry job's project.
        /// </summary>
        [ApiMember(Name = nameof(ClientID), Description = "The client ID associated with the time entry job's project.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ClientID { get; set; }

        /// <summary>
        /// The client name associated with the time entry job's project. Only included when grouping on clients. Limited to 255 characters.
        /// </summary>
        [ApiMember(Name = nameof(ClientTxt), Description = "The client name associated with the time entry job's project. Only included when grouping on clients. Limited to 255 characters.")]
        public string ClientTxt { get; set; }

        /// <summary>
        /// The record ID corresponding with the selected report grouping.
        /// </summary>
        [ApiMember(Name = nameof(HeadID), Description = "The record ID corresponding with the selected report grouping.")]
        public int? HeadID { get; set; }

        /// <summary>
        /// The record text corresponding with the selected report grouping. Limited to 255 characters.
        /// </summary>
        [ApiMember(Name = nameof(HeadTxt), Description = "The record text corresponding with the selected report grouping. Limited to 255 characters.")]
        public string HeadTxt { get; set; }

        /// <summary>
        /// The record ID corresponding with the selected report detail.
        /// </summary>
        [ApiMember(Name = nameof(DetailId), Description = "The record ID corresponding with the selected report detail.")]
        public int? DetailId { get; set; }

        /// <summary>
        /// The record text corresponding with the selected report detail. Limited to 255 characters.
        /// </summary>
        [ApiMember(Name = nameof(DetailTxt), Description = "The record text corresponding with the selected report detail. Limited to 255 characters.")]
        public string DetailTxt { get; set; }

        /// <summary>
        /// The total hourly cost associated with the time entry in the requested currency. Affected by system variable 118 - Hide resource related costs.
        /// </summary>
        [ApiMember(Name = nameof(HCost), Description = "The total hourly cost associated with the time entry in the requested currency. Affected by system variable 118 - Hide resource related costs.")]
        public decimal? HCost { get; set; }

        /// <summary>
        /// The total hourly sales price associated with the time entry in the requested currency. Affected by system variable 119 - Hide resource related sales prices.
        /// </summary>
        [ApiMember(Name = nameof(HSale), Description = "The total hourly sales price associated with the time entry in the requested currency. Affected by system variable 119 - Hide resource related sales prices.")]
        public decimal? HSale { get; set; }

        /// <summary>
        /// The total amount of hours associated with the time entry.
        /// </summary>
        [ApiMember(Name = nameof(Htotal), Description = "The total amount of hours associated with the time entry.")]
        public decimal? Htotal { get; set; }

        /// <summary>
        /// The external code associated with the time entry owner. Limited to 1000 characters.
        /// </summary>
        [ApiMember(Name = nameof(ExternalCode), Description = "The external code associated with the time entry owner. Limited to 1000 characters.")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// The amount of hours registered on day 01.
        /// </summary>
        [ApiMember(Name = nameof(D01), Description = "The amount of hours registered on day 01.")]
        public decimal? D01 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 02.
        /// </summary>
        [ApiMember(Name = nameof(D02), Description = "The amount of hours registered on day 02.")]
        public decimal? D02 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 03.
        /// </summary>
        [ApiMember(Name = nameof(D03), Description = "The amount of hours registered on day 03.")]
        public decimal? D03 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 04.
        /// </summary>
        [ApiMember(Name = nameof(D04), Description = "The amount of hours registered on day 04.")]
        public decimal? D04 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 05.
        /// </summary>
        [ApiMember(Name = nameof(D05), Description = "The amount of hours registered on day 05.")]
        public decimal? D05 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 06.
        /// </summary>
        [ApiMember(Name = nameof(D06), Description = "The amount of hours registered on day 06.")]
        public decimal? D06 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 07.
        /// </summary>
        [ApiMember(Name = nameof(D07), Description = "The amount of hours registered on day 07.")]
        public decimal? D07 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 08.
        /// </summary>
        [ApiMember(Name = nameof(D08), Description = "The amount of hours registered on day 08.")]
        public decimal? D08 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 09.
        /// </summary>
        [ApiMember(Name = nameof(D09), Description = "The amount of hours registered on day 09.")]
        public decimal? D09 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 10.
        /// </summary>
        [ApiMember(Name = nameof(D10), Description = "The amount of hours registered on day 10.")]
        public decimal? D10 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 11.
        /// </summary>
        [ApiMember(Name = nameof(D11), Description = "The amount of hours registered on day 11.")]
        public decimal? D11 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 12.
        /// </summary>
        [ApiMember(Name = nameof(D12), Description = "The amount of hours registered on day 12.")]
        public decimal? D12 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 13.
        /// </summary>
        [ApiMember(Name = nameof(D13), Description = "The amount of hours registered on day 13.")]
        public decimal? D13 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 14.
        /// </summary>
        [ApiMember(Name = nameof(D14), Description = "The amount of hours registered on day 14.")]
        public decimal? D14 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 15.
        /// </summary>
        [ApiMember(Name = nameof(D15), Description = "The amount of hours registered on day 15.")]
        public decimal? D15 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 16.
        /// </summary>
        [ApiMember(Name = nameof(D16), Description = "The amount of hours registered on day 16.")]
        public decimal? D16 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 17.
        /// </summary>
        [ApiMember(Name = nameof(D17), Description = "The amount of hours registered on day 17.")]
        public decimal? D17 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 18.
        /// </summary>
        [ApiMember(Name = nameof(D18), Description = "The amount of hours registered on day 18.")]
        public decimal? D18 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 19.
        /// </summary>
        [ApiMember(Name = nameof(D19), Description = "The amount of hours registered on day 19.")]
        public decimal? D19 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 20.
        /// </summary>
        [ApiMember(Name = nameof(D20), Description = "The amount of hours registered on day 20.")]
        public decimal? D20 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 21.
        /// </summary>
        [ApiMember(Name = nameof(D21), Description = "The amount of hours registered on day 21.")]
        public decimal? D21 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 22.
        /// </summary>
        [ApiMember(Name = nameof(D22), Description = "The amount of hours registered on day 22.")]
        public decimal? D22 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 23.
        /// </summary>
        [ApiMember(Name = nameof(D23), Description = "The amount of hours registered on day 23.")]
        public decimal? D23 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 24.
        /// </summary>
        [ApiMember(Name = nameof(D24), Description = "The amount of hours registered on day 24.")]
        public decimal? D24 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 25.
        /// </summary>
        [ApiMember(Name = nameof(D25), Description = "The amount of hours registered on day 25.")]
        public decimal? D25 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 26.
        /// </summary>
        [ApiMember(Name = nameof(D26), Description = "The amount of hours registered on day 26.")]
        public decimal? D26 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 27.
        /// </summary>
        [ApiMember(Name = nameof(D27), Description = "The amount of hours registered on day 27.")]
        public decimal? D27 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 28.
        /// </summary>
        [ApiMember(Name = nameof(D28), Description = "The amount of hours registered on day 28.")]
        public decimal? D28 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 29.
        /// </summary>
        [ApiMember(Name = nameof(D29), Description = "The amount of hours registered on day 29.")]
        public decimal? D29 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 30.
        /// </summary>
        [ApiMember(Name = nameof(D30), Description = "The amount of hours registered on day 30.")]
        public decimal? D30 { get; set; }

        /// <summary>
        /// The amount of hours registered on day 31.
        /// </summary>
        [ApiMember(Name = nameof(D31), Description = "The amount of hours registered on day 31.")]
        public decimal? D31 { get; set; }

        /// <summary>
        /// Used internally by the report to identify process state of the record.
        /// </summary>
        [ApiMember(Name = nameof(SumRec), Description = "Used internally by the report to identify process state of the record.")]
        public bool SumRec { get; set; }

        /// <summary>
        /// Sort option 1 'ClientID.
        /// </summary>
        [ApiMember(Name = nameof(Sort1), Description = "Sort option 1 'ClientID.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? Sort1 { get; set; }

        /// <summary>
        /// Sort option 2 'HeadID'. Representation depends on the report parameter 'Grouping'.
        /// </summary>
        [ApiMember(Name = nameof(Sort2), Description = "Sort option 2 'HeadID'. Representation depends on the report parameter 'Grouping'.")]
        public int? Sort2 { get; set; }

        /// <summary>
        /// Sort option 3 'DetailId'. Representation depends on the report parameter 'Detail'.
        /// </summary>
        [ApiMember(Name = nameof(Sort3), Description = "Sort option 3 'DetailId'. Representation depends on the report parameter 'Detail'.")]
        public int? Sort3 { get; set; }

        /// <summary>
        /// The register time of the Time Entry.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? TimeRegistrationDate { get; set; }
    }
}
