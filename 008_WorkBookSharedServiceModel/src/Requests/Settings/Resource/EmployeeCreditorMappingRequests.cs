/*
 * Request DTOs for employee creditor mappings: a filtered visualization list, create by PUT,
 * delete, patch, and a list of creditors as financial partners. The create request carries the
 * full set of flags, while the patch request carries only a dictionary of fields, so a mapping is
 * made whole with PUT and changed field by field with PATCH. Each filter on the GET requests is
 * nullable, so leaving one out sends no value for it.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// The reply is typed as a List of visualizations, so a typed client receives a collection
    /// rather than one object.
    /// </summary>
    [Route("/settings/employee/visualization/creditormapping", "GET", Summary = "Returns a single creditor mapping visualization.")]
    public class EmployeeCreditorMappingVisualizationRequest : IReturn<List<EmployeeCreditorMappingVisualization>>
    {
        [ApiMember(Name = "EmployeeId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired=false, Description = "Limit to employee id.")]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Which company the creditor mapping should be used for.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Tri-state: per its description, true asks for employee creditors only and false for
        /// non-employee creditors only, while null sends no choice.
        /// </summary>
        [ApiMember(Name = "EmployeeCreditor", DataType = "boolean", IsRequired = false, Description = "Only return employee creditors or non-employee creditors.")]
        public bool? EmployeeCreditor { get; set; }
    }

    [Route("/settings/employee/creditormapping", "PUT", Summary = "Creates an employee creditor mapping.")]
    public class EmployeeCreditorMappingCreateRequest : IReturn<EmployeeCreditorMapping>
    {
        [ApiMember(Name = "EmployeeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The employee to insert creditor mapping for.")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Which company the creditor mapping should be used for.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so a create request without a creditor binds as null instead of 0.
        /// </summary>
        [ApiMember(Name = "CreditorId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The creditor used.")]
        public int? CreditorId { get; set; }

        /// <summary>
        /// The four permission flags are plain bools, so any left out of the request body bind as
        /// false.
        /// </summary>
        [ApiMember(Name = "UseExpenseEntry", DataType = "boolean", IsRequired = true, Description = "If the employee is allowed to use the creditor for expense entry.")]
        public bool UseExpenseEntry { get; set; }

        [ApiMember(Name = "UseMileage", DataType = "integer", Format = "int32", IsRequired = true, Description = "If the employee is allowed to use the creditor for mileage entry.")]
        public bool UseMileage { get; set; }

        [ApiMember(Name = "UseSubsistenceAllowance", DataType = "boolean", IsRequired = true, Description = "If the employee is allowed to use the creditor for subsistence allowance.")]
        public bool UseSubsistenceAllowance { get; set; }

        [ApiMember(Name = "DisplayInPersonalOutlays", DataType = "integer", Format = "int32", IsRequired = true, Description = "If the creditor should be displayed in personal outlays.")]
        public bool DisplayInPersonalOutlays { get; set; }
    }

    [Route("/settings/employee/creditormapping/", "DELETE", Summary = "Deletes an employee creditor mapping.")]
    public class EmployeeCreditorMappingDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id to delete.")]
        public int Id { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value binds as false.
        /// </summary>
        [ApiMember(Name = "RemoveExisting", DataType = "boolean", IsRequired = false, Description = "Remove creditor where it is used.")]
        public bool RemoveExisting { get; set; }
    }

    [Route("/settings/employee/creditormapping", "PATCH", Summary = "Updates an employee creditor mapping.")]
    public class EmployeeCreditorMappingPatchRequest : IReturn<EmployeeCreditorMapping>
    {
        /// <summary>
        /// The class has no Id property of its own. EmployeePriceHourPatchRequest in this namespace
        /// reads its row id from the dictionary's "Id" key, and it uses the same dictionary shape.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/settings/employee/creditors", "GET", Summary = "Gets a list of all employee creditor mappings.")]
    public class EmployeeCreditorsRequest : IReturn<IEnumerable<FinancialPartner>>
    {
        /// <summary>
        /// Nullable, so without it no company filter is sent.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on company", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { set; get; }

    }
}
