using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// This is the model used in the Report of the parameterized web service AdvancedReportsServices.asmx when Report Nr == 179 (Time entry line report).
    /// </summary>
    [DatabaseTable(false)]
    public class Report179DTO
    {
        /// <summary>
        /// The client ID owning the time entry record.
        /// </summary>
        [ApiMember(Name = "RessID", Description = "The client ID owning the time entry record.")]
        public int RessID { get; set; }

        /// <summary>
        /// The client name owning the time entry record. The client name is hidden upon no access to the client.
        /// </summary>
        [ApiMember(Name = "Client", Description = "The client name owning the time entry record. The client name is hidden upon no access to the client.")]
        public string Client { get; set; }

        /// <summary>
        /// The job ID where the time entry record is attached. Job access rules apply.
        /// </summary>
        [ApiMember(Name = "JobID", Description = "The job ID where the time entry record is attached. Job access rules apply.")]
        public int JobID { get; set; }

        /// <summary>
        /// The job title where the time entry record is attached.
        /// </summary>
        [ApiMember(Name = "JobName", Description = "The job title where the time entry record is attached.")]
        public string JobName { get; set; }

        /// <summary>
        /// The amount of hours registered on the time entry record.
        /// </summary>
        [ApiMember(Name = "tNum", Description = "The amount of hours registered on the time entry record.")]
        public decimal tNum { get; set; }

        /// <summary>
        /// The employee ID owning the time entry record.
        /// </summary>
        [ApiMember(Name = "EmpId", Description = "The employee ID owning the time entry record.")]
        public int EmpId { get; set; }

        /// <summary>
        /// The employee ID owning the time entry record. The employee name is hidden upon no access to the employee.
        /// </summary>
        [ApiMember(Name = "EmpName", Description = "The employee ID owning the time entry record. The employee name is hidden upon no access to the employee.")]
        public string EmpName { get; set; }

        /// <summary>
        /// The registration date of the time entry record.
        /// </summary>
        [ApiMember(Name = "tdate", Description = "The registration date of the time entry record.")]
        public DateTime? tdate { get; set; }

        /// <summary>
        /// The activity ID registered on the time entry record.
        /// </summary>
        [ApiMember(Name = "AID", Description = "The activity ID registered on the time entry record.")]
        public int AID { get; set; }

        /// <summary>
        /// The activity description registered on the time entry record. Translatable according to provided language chosen for the report.
        /// </summary>
        [ApiMember(Name = "Atxt", Description = "The activity description registered on the time entry record. Translatable according to provided language chosen for the report.")]
        public string Atxt { get; set; }

        /// <summary>
        /// The description of the time entry record. The description is hidden upon no access to the job.
        /// </summary>
        [ApiMember(Name = "SuppTxt", Description = "The description of the time entry record. The description is hidden upon no access to the job.")]
        public string SuppTxt { get; set; }

        /// <summary>
        /// The hourly rate for the time entry record. Hidden according to system variable 119.
        /// </summary>
        [ApiMember(Name = "SalesPrice", Description = "The hourly rate for the time entry record. Hidden according to system variable 119.")]
        public decimal? SalesPrice { get; set; }

        /// <summary>
        /// The sum total of hourly rate and amount of hours for the time entry record. Hidden according to system variable 119.
        /// </summary>
        [ApiMember(Name = "TotalPrice", Description = "The sum total of hourly rate and amount of hours for the time entry record. Hidden according to system variable 119.")]
        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// The currency ID chosen for the report.
        /// </summary>
        [ApiMember(Name = "CurrencyId", Description = "The currency ID chosen for the report.")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The currency code of the currency chosen for the report.
        /// </summary>
        [ApiMember(Name = "CurrencyCode", Description = "The currency code of the currency chosen for the report.")]
        public string CurrencyCode { get; set; }
    }
}
