/*
 * Asks, by POST, to move one employee into another company and department, returning an int. The
 * employee comes from the {Id} path segment, while the target company, the department and an
 * optional new employment date are documented as query values.
 */
using ServiceStack;
using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// CompanyId and DepartmentId are plain ints that arrive as 0 when omitted, even though they
    /// are documented as required. EmploymentDate is nullable and documented with the date-time
    /// format, whereas EmployeeCreateRequest documents HireDate as a plain date.
    /// </summary>
    [Route("/resource/employee/{Id}/movetocompany", "POST", Summary = "Move the current employee to a different company")]
    public class MoveEmployeeToCompanyRequest: IReturn<int>
    {
        /// <summary>
        /// The employee Id to be moved
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "The employee Id",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int Id { get; set; }
        
        /// <summary>
        /// The new company Id
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The Id of the company to move to",
            ParameterType = "query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// The new department Id
        /// </summary>
        [ApiMember(
            Name = "DepartmentId",
            Description = "The Id of the department to move to",
            ParameterType = "query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int DepartmentId { get; set; }
        
        /// <summary>
        /// The new employment date
        /// </summary>
        [ApiMember(
            Name = "EmploymentDate",
            Description = "The new employment date",
            ParameterType = "query",
            DataType = "string",
            Format = "date-time",
            IsRequired = false)]
        public DateTime? EmploymentDate { get; set; }
    }
}
