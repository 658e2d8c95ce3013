/*
 * Small job projection whose Active flag is computed from two inputs that are kept out of
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;


namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobHolidayAndAbsenceVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IgnoreDataMember drops JobStatusId and CustomerActive from serialized output, so clients
        /// see their combined result through Active.
        /// </summary>
        [IgnoreDataMember]
        [ForeignKeyInformationAttribute(typeof(JobStatus), "Id", "", 0)]
        public int JobStatusId { get; set; }
        [IgnoreDataMember]
        public bool CustomerActive { get; set; }
        [ServiceStack.DataAnnotations.Ignore]
        public bool Active
        {
            get
            {
                // Both conditions must hold. An active customer with JobStatusId 3 gives true,
                // while status 4 or an inactive customer gives false.
                return CustomerActive && JobStatusId < 4;
            }
        }
        public int Type { get; set; }
    }
}
