/*
 * Carries the fields for creating one employee through a PUT to /resource/employee and declares
 * the created Employee as the reply. The fields cover identity and login details, placement in
 * company, department and position, the managers and approver tied to the new employee, prices,
 * access and report roles, and copy options that take settings from an existing resource.
 * EmployeeCreateValidateRequest inherits all of these members and only changes the declared reply.
 * EmployeeCreateBackgroundRequest carries an instance of this class as its Data, so a property
 * added here reaches both.
 */
using ServiceStack;
using System;
using System.ComponentModel.DataAnnotations;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using Employees = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// The route has no path variables, so every value below is read from the body, as each
    /// ApiMember entry states.
    /// </summary>
    [Route("/resource/employee", Verbs = "PUT")]
    [OpenApiExport]
    public class EmployeeCreateRequest : IReturn<Employees>
    {
        /// <summary>
        /// IsRequired on ApiMember only documents the field for API descriptions; it does not
        /// itself reject a request that leaves Name null.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", ParameterType = "body", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// A non-nullable int such as CompanyId takes 0 when the body leaves it out, so an absent
        /// value and an explicit 0 look the same here.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "DepartmentId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int DepartmentId { get; set; }

        /// <summary>
        /// Nullable, so leaving it out yields null rather than 0.
        /// </summary>
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false)]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "PositionId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int PositionId { get; set; }

        /// <summary>
        /// ManagerId and TrafficManagerResourceId are optional resource ids, while
        /// TimeSheetApproverResourceId below is a plain int that defaults to 0 when left out.
        /// </summary>
        [ApiMember(Name = "ManagerId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false)]
        public int? ManagerId { get; set; }

        [ApiMember(Name = "TrafficManagerResourceId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false)]
        public int? TrafficManagerResourceId { get; set; }

        [ApiMember(Name = "TimeSheetApproverResourceId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int TimeSheetApproverResourceId { get; set; }

        /// <summary>
        /// Documented as a date string and bound to a nullable DateTime, so it stays null when the
        /// body omits it.
        /// </summary>
        [ApiMember(Name = "HireDate", DataType = "string", Format = "date", ParameterType = "body", IsRequired = false)]
        public DateTime? HireDate { get; set; }

        [ApiMember(Name = "Initials", DataType = "string", ParameterType = "body", IsRequired = false)]
        public string Initials { get; set; }

        [ApiMember(Name = "Email", DataType = "string", ParameterType = "body", IsRequired = true)]
        public string Email { get; set; }

        [ApiMember(Name = "UserAccountTypeId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int UserAccountTypeId { get; set; }

        [ApiMember(Name = "UserLogin", DataType = "string", ParameterType = "body", IsRequired = true)]
        public string UserLogin { get; set; }

        /// <summary>
        /// SalePrice and ProfitTarget are nullable decimals, while CostPrice is a plain decimal
        /// that becomes 0 if omitted; all three are described as numbers.
        /// </summary>
        [ApiMember(Name = "SalePrice", DataType = "number", ParameterType = "body", IsRequired = false)]
        public decimal? SalePrice { get; set; }

        [ApiMember(Name = "CostPrice", DataType = "number", Format = "double", ParameterType = "body", IsRequired = true)]
        public decimal CostPrice { get; set; }

        [ApiMember(Name = "ProfitTarget", DataType = "number", ParameterType = "body", IsRequired = false)]
        public decimal? ProfitTarget { get; set; }

        /// <summary>
        /// No IsRequired is set here, so the API description lists the field as optional, which is
        /// the attribute's default.
        /// </summary>
        [ApiMember(Name = "ApplicationAccessRoleId", DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// Still serialized and bound like any other property; the Obsolete mark only makes the
        /// compiler warn on code that reads or writes it, and its message points to
        /// ApplicationAccessRoleId.
        /// </summary>
        [Obsolete("Removed from use 11.0. Use application access role instead.")]
        [ApiMember(Name = "AccessRoleId", DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? AccessRoleId { get; set; }
        
        /// <summary>
        /// Documented as required, but as a plain int it arrives as 0 when missing.
        /// </summary>
        [ApiMember(Name = "ReportProfileId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true)]
        public int ReportProfileId { get; set; }
        
        /// <summary>
        /// Id of an existing employee to copy access from, per its description; stays null when not
        /// sent.
        /// </summary>
        [ApiMember(Name = "CopyAccessId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "Copy access from employee id.")]
        public int? CopyAccessId { get; set; }

        /// <summary>
        /// Employee Id to copy settings from.
        /// </summary>
        [ApiMember(Name = "CopySettingsFrom", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "Copy settings from a resource")]
        public int? CopySettingsFrom { get; set; }

        /// <summary>
        /// Copy resource usability mode
        /// </summary>
        [ApiMember(Name = "CopyUsabilityMode", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource usability mode")]
        public bool? CopyUsabilityMode { get; set; }

        /// <summary>
        /// Copy resource tags
        /// </summary>
        [ApiMember(Name = "CopyTags", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource tags")]
        public bool? CopyTags { get; set; }

        /// <summary>
        /// Copy resource client list settings
        /// </summary>
        [ApiMember(Name = "CopyClientListSettings", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource client list settings")]
        public bool? CopyClientListSettings { get; set; }

        /// <summary>
        /// Copy resource calendar sync settings
        /// </summary>
        [ApiMember(Name = "CopyCalendarSyncSettings", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource calendar sync settings")]
        public bool? CopyCalendarSyncSettings { get; set; }

        /// <summary>
        /// Copy resource mileage settings
        /// </summary>
        [ApiMember(Name = "CopyMileageSettings", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource mileage settings")]
        public bool? CopyMileageSettings { get; set; }

        /// <summary>
        /// Copy resource force SSO settings
        /// </summary>
        [ApiMember(Name = "CopyForceSsoSettings", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource force SSO settings")]
        public bool? CopyForceSsoSettings { get; set; }

        /// <summary>
        /// Copy resource other settings
        /// </summary>
        [ApiMember(Name = "CopyOtherSettings", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Copy resource other settings")]
        public bool? CopyOtherSettings { get; set; }

        /// <summary>
        /// Force SSO login on resource
        /// </summary>
        [ApiMember(Name = "ForceSso", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Force SSO login on resource")]
        public bool? ForceSso { get; set; }

        /// <summary>
        /// Domain login
        /// </summary>
        [ApiMember(Name = "DomainLogin", DataType = "string", ParameterType = "body", Description = "Domain login")]
        public string DomainLogin { get; set; }

        /// <summary>
        /// Employment type
        /// </summary>
        [ApiMember(Name = "EmploymentType", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Employment type")]
        public int? EmploymentType { get; set; }
    }
}
