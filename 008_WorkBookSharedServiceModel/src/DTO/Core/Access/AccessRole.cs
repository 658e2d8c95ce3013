/*
 * Maps the AccessRole table and renames its AccessRoleId, Title and RepProfileId columns to Id,
 * Name and ReportProfileId. The Obsolete attribute makes every use of the class raise a compiler
 * warning that points callers to the application access role.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access
{
    [Obsolete("Obsolete as per 11.0. Use application access role instead.")]
    [Alias("AccessRole")]
    public class AccessRole
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("AccessRoleId")]
        public int Id { get; set; }

        [Alias("Title")]
        public string Name { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", LookupTypeId: 110)]
        public int UserType { get; set; }
        public string Comment { get; set; }

        [Alias("RepProfileId")]
        [ForeignKeyInformation(typeof(ReportProfile), "Id")]
        public int? ReportProfileId { get; set; }

        /// <summary>
        /// Plain nullable column with no foreign-key attribute, unlike ReportProfileId above.
        /// </summary>
        public int? DashboardId { get; set; }
    }
}
