/*
 * Extends the Emp row with interface, report, mail and login settings, so one object carries both;
 * each Alias names the column a property is read from where the two names differ.
 */
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Enums;
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    public class EmployeeBasicSettingVisualization : Employee
    {
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }

        public int? ReportLCID { get; set; }

        [Alias("PublicNum")]
        public string PublicNumber { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        public string Email { get; set; }

        public bool TimeEntryShowOnLogin { get; set; }

        /// <summary>
        /// The column is spelled UserAcountType; the alias lets the property keep the correct
        /// spelling.
        /// </summary>
        [Alias("UserAcountType")]
        public int UserAccountType { get; set; }

        public string UserLogin { get; set; }

        public bool ForceSsoLogin { get; set; }

        public int? ApplicationAccessRoleId { get; set; }
    }
}
