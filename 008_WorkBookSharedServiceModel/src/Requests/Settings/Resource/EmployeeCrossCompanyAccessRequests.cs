// using ql.Framework.Serialization; (namespace held by no part)
using ServiceStack;
using System;
using System.Collections.Generic;
// using WorkBook.Utility.Abstractions.Serialization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// GET for one cross-company access record picked by the {Id} route segment, replying with a
    /// single EmployeeCompanyVisualization.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess/{Id}", "GET", Summary = "Gets a single record company access")]
    public class EmployeeCrossCompanyAccessSingleRequest : IReturn<EmployeeCompanyVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// A plain bool, so when the query parameter is absent it is false and, by its description,
        /// accesses under inactive roles are not included.
        /// </summary>
        [ApiMember(Name = "ShowInactiveRoles", ParameterType = "Query", DataType = "boolean", IsRequired = false, Description = "Include accesses whose access role is inactive")]
        public bool ShowInactiveRoles { get; set; }
    }

    /// <summary>
    /// The Obsolete attribute makes the compiler warn code that uses this type and points it to
    /// EmployeeCrossCompanyAccessFilterRequest. That request filters by employee and company
    /// strings and pages with Skip and Take, instead of using one flag per permission.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess", "GET", Summary = "Gets a list of what employees has access to in different companies")]
    [Obsolete("Deprecated. Use EmployeeCrossCompanyAccessFilterRequest instead")]
    public class EmployeeCrossCompanyAccessRequest : IReturn<List<EmployeeCompanyVisualization>>
    {
        /// <summary>
        /// FromCompany, ToCompany and EmployeeId are nullable, so each one left out of the query is
        /// null and sets no value for that filter.
        /// </summary>
        [ApiMember(Name = "FromCompany", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? FromCompany { get; set; }

        [ApiMember(Name = "ToCompany", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? ToCompany { get; set; }

        [ApiMember(Name = "EmployeeId", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Each Allow flag is a nullable bool, so a parameter that was not sent stays null and can
        /// be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "AllowTime", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowTime { get; set; }
        [ApiMember(Name = "AllowMileage", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowMileage { get; set; }
        [ApiMember(Name = "AllowMaterial", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowMaterial { get; set; }
        [ApiMember(Name = "AllowSubsistence", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowSubsistence { get; set; }
        [ApiMember(Name = "AllowExpense", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowExpense { get; set; }
        [ApiMember(Name = "AllowVoucherRegistration", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowVoucherRegistration { get; set; }
        [ApiMember(Name = "AllowJobAccess", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobAccess { get; set; }
        [ApiMember(Name = "AllowJobCreate", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobCreate { get; set; }
        /// <summary>
        /// AllowJobStatus0 to AllowJobStatus5 are six separate flags, one for each index, each
        /// bound on its own.
        /// </summary>
        [ApiMember(Name = "AllowJobStatus0", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus0 { get; set; }
        [ApiMember(Name = "AllowJobStatus1", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus1 { get; set; }
        [ApiMember(Name = "AllowJobStatus2", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus2 { get; set; }
        [ApiMember(Name = "AllowJobStatus3", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus3 { get; set; }
        [ApiMember(Name = "AllowJobStatus4", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus4 { get; set; }
        [ApiMember(Name = "AllowJobStatus5", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowJobStatus5 { get; set; }
        [ApiMember(Name = "AllowEmployeeSetup", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowEmployeeSetup { get; set; }
        [ApiMember(Name = "AllowFinance", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowFinance { get; set; }
        [ApiMember(Name = "AllowPipelineAccess", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowPipelineAccess { get; set; }
        /// <summary>
        /// By its text, true selects companies where at least one given flag is true, so
        /// AllowTime=true with AllowExpense=true and Union=true also matches a company that allows
        /// only time.
        /// </summary>
        [ApiMember(Name = "Union", ParameterType = "Query", DataType = "If true it selects all the companies where at least one of the provided parameters are true. Defaults to false.", IsRequired = false)]
        public bool? Union { get; set; }
    }

    /// <summary>
    /// The current list request: two filter strings choose employees and target companies, Union
    /// sets how the employee filter combines, and Skip and Take page the result.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess/filter", "GET", Summary = "Gets a list of employee copmany access")]
    [OpenApiExport]
    public class EmployeeCrossCompanyAccessFilterRequest : IReturn<List<EmployeeCompanyVisualization>>
    {
        /// <summary>
        /// Null includes every employee. Per its description, pairs are separated by commas and
        /// each pair joins a parent id and a child id with a semicolon, so "3;12,4;20" names parent
        /// 3 with child 12 and parent 4 with child 20.
        /// </summary>
        [ApiMember(Name = "EmployeeFilter", DataType = "string", IsRequired = false, ParameterType = "query",
            Description = "Filter for employee. All employees included if not defined. The format is '<parentId>;<childId>,<parentId>;<childId>")]
        public string EmployeeFilter { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null; its description gives true, union, as the
        /// default, which is the reverse of the older request's Union default.
        /// </summary>
        [ApiMember(Name = "Union", DataType = "boolean", IsRequired = false, ParameterType = "query",
            Description = "Define if the employee filter should be Union or Intersection - True = Union, False = Intersection. Defaults true")]
        public bool? Union { get; set; }

        /// <summary>
        /// Uses the same pair format as EmployeeFilter, here for target companies.
        /// </summary>
        [ApiMember(Name = "CompanyFilter", DataType = "string", IsRequired = false, ParameterType = "query",
            Description = "Filter for target copmany. All companies included if not defined. The format is '<parentId>;<childId>,<parentId>;<childId>")]
        public string CompanyFilter { get; set; }

        [ApiMember(Name = "ShowInactiveRoles", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Include accesses whose access role is inactive")]
        public bool ShowInactiveRoles { get; set; }

        /// <summary>
        /// Skip and Take are nullable, so each is null unless sent. By the usual meaning, Skip=50
        /// with Take=25 asks for rows 51 to 75.
        /// </summary>
        [ApiMember(Name = "Skip", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Rows to skip")]
        public int? Skip { get; set; }

        [ApiMember(Name = "Take", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Rows to return")]
        public int? Take { get; set; }
    }

    /// <summary>
    /// Each of these three requests has no properties, so a call sends no parameters and only the
    /// IReturn type sets what a typed client expects back: lists of company, department and
    /// access-role filter visualizations.
    /// </summary>
    public class EmployeeCrossCompanyAccessFilterCompanyRequest : IReturn<List<EmployeeCrossCompanyAccessFilterCompanyVisualization>> {}
    
    public class EmployeeCrossCompanyAccessFilterDepartmentRequest : IReturn<List<EmployeeCrossCompanyAccessFilterDepartmentVisualization>> {}
    
    public class EmployeeCrossCompanyAccessFilterAccessRoleRequest : IReturn<List<EmployeeCrossCompanyAccessFilterAccessRoleVisualization>> {}

    /// <summary>
    /// POST that names one source resource plus lists of target resources and companies, and
    /// replies with a bool.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess/copy", "POST")]
    public class EmployeeCrossCompanyAccessCopyRequest : IReturn<bool>
    {
        public int FromResourceId { get; set; }
        /// <summary>
        /// Both lists are reference types, so a body that leaves them out binds them as null rather
        /// than as empty lists.
        /// </summary>
        public List<int> ToResourceIds { get; set; }
        public List<int> CompanyIds { get; set; }
    }

    /// <summary>
    /// There is no separate Id property, so the dictionary documented below as the body is the
    /// whole input; the reply is one EmployeeCompanyVisualization.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess", "PATCH")]
    [OpenApiExport]
    public class EmployeeCrossCompanyAccessPatchRequest : IReturn<EmployeeCompanyVisualization> 
    {
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "body", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// GET that lists employees with their authority approval settings. The three nullable filters
    /// can be combined, and each is null when not sent.
    /// </summary>
    [Route("/settings/employee/employeecompanyauthorityapprover", "GET", Summary = "Get a list of employees and their authority approval settings in given company")]
    public class EmployeeCompanyAuthorityApproverVisualizationRequest : IReturn<List<EmployeeCompanyAuthorityApproverVisualization>>
    {
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "Filter list of employees by employee companyId")]
        public int? CompanyId { get; set; }
        [ApiMember(Name = "TargetCompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "Filter list of employees by target companyId")]
        public int? TargetCompanyId { get; set; }
        [ApiMember(Name = "EmployeeId", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "Filter list by employeeId")]
        public int? EmployeeId { get; set; }
    }

    /// <summary>
    /// POST whose only input is MethodId; IReturnVoid means a typed client expects no response
    /// body.
    /// </summary>
    [Route("/settings/employee/crosscompanyaccess/setmulti", "POST")]
    public class EmployeeCrossCompanyAccessSetMultiRequest : IReturnVoid
    {
        /// <summary>
        /// Nullable, so a request without MethodId binds as null, not 0.
        /// </summary>
        [ApiMember(Name = "MethodId", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? MethodId { get; set; }
    }
}
