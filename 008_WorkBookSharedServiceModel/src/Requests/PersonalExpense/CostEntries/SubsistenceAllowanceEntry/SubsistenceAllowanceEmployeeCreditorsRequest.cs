/*
 * Declares the GET that lists employee-creditor mappings for one employee. EmployeeId comes from
 * the {employeeId} segment, which ServiceStack matches to the property regardless of case. The two
 * optional filters come from the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/employee/{employeeId}/creditors", Verbs = "GET")]
    public class SubsistenceAllowanceEmployeeCreditorsRequest : IReturn<List<EmployeeCreditorMappingVisualization>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Both filters are nullable, so an omitted one arrives as null, distinct from id 0.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "CreditorId", Description = "Creditor Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CreditorId { get; set; }
    }
}
