/*
 * Combines one customer-access row of a resource with data for display. The row part is its keys
 * plus the AccessLevel and Display flags. The display part adds company, access role, department,
 * customer name and active state, user account type and team ids. With no class alias, any table
 * mapping uses the class name.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    public class ResourceAccessVisualization
    {
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)] public int CompanyId { get; set; }
        [ForeignKeyInformation(typeof(ApplicationAccessRole), "Id", "", 0)] public int? ApplicationAccessRoleId { get; set; }

        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }

        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)] public int ResourceId { get; set; }
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Customer), "Id", "", 0)] public int CustomerId { get; set; }
        //not null
        public bool AccessLevel { get; set; }
        //not null
        public bool Display { get; set; }


        public string CustomerName { get; set; }
        public bool CustomerActive { get; set; }
        public int? UserAccountType { get; set; }

        /// <summary>
        /// Team ids as a sequence, which stays null unless something fills it, so enumerate only
        /// after a null check.
        /// </summary>
        public IEnumerable<int> TeamIds { get; set; }
    }
}
