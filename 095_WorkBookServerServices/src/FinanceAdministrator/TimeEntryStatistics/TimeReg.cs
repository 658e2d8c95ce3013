/*
 * Carries one record keyed by EmpId, with a name, a department, eight nullable decimal values W1
 * to W8, eight nullable integers MarkW1 to MarkW8 and an optional FromDate, all as plain settable
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics {
    public class TimeReg {

        /// <summary>
        /// The Key attribute makes EmpId the identity of this entity for the domain service layer.
        /// </summary>
        [Key]
        public int? EmpId { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        /// <summary>
        /// Every W value is nullable, so an absent value stays null rather than becoming zero.
        /// </summary>
        public decimal? W1 { get; set; }
        public decimal? W2 { get; set; }
        public decimal? W3 { get; set; }
        public decimal? W4 { get; set; }
        public decimal? W5 { get; set; }
        public decimal? W6 { get; set; }
        public decimal? W7 { get; set; }
        public decimal? W8 { get; set; }
        /// <summary>
        /// MarkW1 to MarkW8 share the number suffixes of W1 to W8.
        /// </summary>
        public int? MarkW1 { get; set; }
        public int? MarkW2 { get; set; }
        public int? MarkW3 { get; set; }
        public int? MarkW4 { get; set; }
        public int? MarkW5 { get; set; }
        public int? MarkW6 { get; set; }
        public int? MarkW7 { get; set; }
        public int? MarkW8 { get; set; }
        public DateTime? FromDate { get; set; }        
    }

}
