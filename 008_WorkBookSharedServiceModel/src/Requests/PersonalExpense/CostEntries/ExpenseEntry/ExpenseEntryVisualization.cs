/*
 * Requests for employee creditor mapping visualizations: one mapping by id, and the list an
 * employee can reach, optionally narrowed by company.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/EmployeeCreditor/{Id}")]
    public class EmployeeCreditorVisualizationRequest : IReturn<EmployeeCreditorMappingVisualization> 
    {
        /// <summary>
        /// Alias is the ServiceStack.DataAnnotations column-name attribute. The {Id} route segment
        /// still binds to the property named Id.
        /// </summary>
        [Alias("CreditorID")]
        public int Id { get; set; }

    }

    [Api("Get the creditors the employee has access to")]
    [Route("/personalexpense/ExpenseEntry/EmployeeCreditors/{EmployeeId}/{CompanyId*}", HttpMethods.Get)]
    public class EmployeeCreditorVisualizationsRequest : IReturn<List<EmployeeCreditorMappingVisualization>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee Id", ParameterType = "path", DataType = "integer",
    Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// The trailing {CompanyId*} wildcard takes the rest of the path, so CompanyId is filled
        /// from the path when a segment is present and stays null otherwise.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "body", DataType = "integer",
            Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
