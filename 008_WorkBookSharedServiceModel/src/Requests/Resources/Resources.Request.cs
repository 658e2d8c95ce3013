/*
 * Declares the ServiceStack request types for resource endpoints: resource settings, skills and
 * skill references, suppliers, technical resources, and employee vacation and holiday data. Each
 * class pairs a Route (verb and path, whose placeholders fill the same-named properties) with
 * IReturn<T>, which fixes the response type a typed client receives. Members not named in the path
 * bind from the query string or body. The holiday calculation requests have no Route and carry
 * Restrict with VisibilityTo None, hiding them from metadata. Optional filters are nullable, so an
 * omitted value stays null instead of turning into false or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region resource

    /// <summary>
    /// Gets a single setting of a resource
    /// </summary>
    [Route("/resource/{ResourceId}/setting/{SettingId}", "GET")]
    public class ResourceSettingSingleRequest : IReturn<DTO.Resources.ResourceSetting>
    {
        /// <summary>
        /// Typed as CompanyVariableEnum rather than int, so the {SettingId} path segment is
        /// converted to that enum, while the metadata still documents it as an int32.
        /// </summary>
        [ApiMember(Name = "SettingId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum SettingId { get; set; }

        /// <summary>
        /// Together with SettingId this picks one setting of one resource; both come from the path,
        /// so neither can be left out on this route.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Get Skill by id
    /// </summary>    
    [Route("/Skill/{id}", Verbs = "GET", Summary = "Get a single Skill by Id")]
    public class SkillRequest : IReturn<DTO.Resources.Skills>
    {
        /// <summary>
        /// Filled from the {id} placeholder; ServiceStack matches route variables to properties
        /// regardless of case.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Get all skills
    /// </summary>
    [Route("/Skills", Verbs = "GET", Summary = "Get all Skills")]
    public class SkillsRequest : IReturn<List<DTO.Resources.Skills>>
    {
        /// <summary>
        /// The route has no placeholder for this list, so it arrives from the query string; being a
        /// list, one request can filter on several resource types.
        /// </summary>
        [ApiMember(Name = "ResourceTypeIds", IsRequired = false, DataType = "array", ParameterType = "Path", Description = "A list of resource type ids to filter skills output")]
        public List<int> ResourceTypeIds { get; set; }
    }

    /// <summary>
    /// Create a new skill, return the added skill
    /// </summary>
    [Route("/Skill", Verbs = "PUT", Summary = "Create a Skill")]
    public class SkillCreateRequest : IReturn<DTO.Resources.Skills>
    {
        /// <summary>
        /// The response carries the stored skill, not just a success flag.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "String", IsRequired = true, Description = "The name of the skill to create.")]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a client that omits it sends null, which stays distinct from an explicit
        /// false.
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicateError", DataType = "boolean", IsRequired = false, Description = ".")]
        public bool? IgnoreDuplicateError { get; set; }
    }

    /// <summary>
    /// Rename an existing skill, return the renamed skill
    /// </summary>
    [Route("/skill/rename", Verbs = "POST", Summary = "Rename a skill")]
    public class SkillRenameRequest : IReturn<DTO.Resources.Skills>
    {
        /// <summary>
        /// The route has no placeholders, so both Id and Name travel in the POST body or query
        /// string.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of skill to rename.")]
        public int Id { get; set; }
        [ApiMember(Name = "Name", DataType = "String", IsRequired = true, Description = "The new name of the skill.")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Replace a skill with another one
    /// </summary>
    [Route("/skill/{id}/replace/{ReplacementId}", Verbs = "POST", Summary = "Replace a skill")]
    public class SkillReplaceRequest : IReturn<List<DTO.Resources.Skills>>
    {
        /// <summary>
        /// Both ids come from the path, e.g. POST /skill/4/replace/9 sets Id = 4 and ReplacementId
        /// = 9; the response is a list of skills, not a single one.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "post", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the skill you wish to replace.")]
        public int Id { get; set; }
        [ApiMember(Name = "ReplacementId", ParameterType = "post", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the skill you wish to replace with.")]
        public int ReplacementId { get; set; }
    }

    /// <summary>
    /// Get Skill Reference by Id
    /// </summary>
    [Route("/SkillReference", Verbs = "GET", Summary = "Get a single SkillReference by Id")]
    public class SkillReferenceRequest : IReturn<DTO.Resources.SkillsReference>
    {
        /// <summary>
        /// The route has no {Id} placeholder, so the reference id must come from the query string,
        /// e.g. GET /SkillReference?Id=12.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Get all SkillReferences for a Resource
    /// </summary>
    [Route("/Skills/References/{ResourceId}", Verbs = "GET", Summary = "Get all Skills for a resource")]
    public class SkillsReferenceRequest : IReturn<List<DTO.Resources.SkillsReference>>
    {
        /// <summary>
        /// Taken from the {ResourceId} segment; the response is a list of references for that one
        /// resource.
        /// </summary>
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Get all SkillReferences for list of Resources
    /// </summary>
    [Route("/Skills/References/Resources", Verbs = "POST", Summary = "Get all Skills for resources")]
    public class SkillsResourcesReferencesRequest : IReturn<List<DTO.Resources.SkillsReference>>
    {
        /// <summary>
        /// The ids travel in the POST body, which keeps a long list out of the URL; one response
        /// covers all listed resources.
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Resource Ids", IsRequired = true, ParameterType = "body")]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Get all resources referencing a Skill
    /// </summary>
    [Route("/Skill/{id}/Resources", Verbs = "GET", Summary = "Get all References to skill")]
    public class SkillsReferencesRequest : IReturn<List<DTO.Resources.Resource>>
    {
        /// <summary>
        /// Skill id from the {id} segment; unlike SkillsReferenceRequest, the response holds
        /// Resource records, not skill references.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Create a skill reference
    /// </summary>
    [Route("/SkillReference", Verbs = "PUT", Summary = "Add a Skill to a references")]
    public class SkillReferenceCreateRequest : IReturn<DTO.Resources.SkillsReference>
    {
        /// <summary>
        /// SkillId and ResourceId together define the link being created; the route has no
        /// placeholders, so both come from the PUT body or query string.
        /// </summary>
        [ApiMember(Name = "SkillId", DataType = "Integer", IsRequired = true, Description = "The id of the skill.")]
        public int SkillId { get; set; }
        [ApiMember(Name = "ResourceId", DataType = "Integer", IsRequired = true, Description = "The id of the resource.")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Has no ApiMember, so it is missing from the generated API documentation while still
        /// bindable from the request.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Delete a skill reference
    /// </summary>
    [Route("/SkillReference/", Verbs = "DELETE", Summary = "Delete a skill reference. Either Id or ResourceId must be provided.")]
    public class SkillReferenceDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// All three members are nullable, so any mix can be sent and an unsent one stays null; the
        /// route summary requires at least Id or ResourceId.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "The id of the skill reference.")]
        public int? Id { get; set; }
        [ApiMember(IsRequired = false, Description = "The id of the skill.")]
        public int? SkillId { get; set; }
        [ApiMember(IsRequired = false, Description = "The id of the resource.")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Delete the skill references of a resource, internal only
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class SkillReferencesDeleteInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// With no Route, and Restrict allowing only in-process access and hiding it from metadata,
        /// this request can only be sent from code running inside the service host.
        /// </summary>
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Request that returns all Suppliers from user's company.
    /// </summary>
    [Route("/Resource/suppliers", Verbs = "GET", Summary = "Gets all of the suppliers and clients marked with 'Used as supplier'.")]
    public class SuppliersRequest : IReturn<List<DTO.Resources.ResourceCommonDTO>>
    {
        /// <summary>
        /// Non-nullable, so an omitted value binds as false and no creditor limitation is asked
        /// for.
        /// </summary>
        [ApiMember(Name = "HasActiveCreditor", Description = "Only load suppliers if it's linked to an active creditor, if limitation is enabled on the company.", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool HasActiveCreditor { get; set; }

        /// <summary>
        /// Nullable, so an omitted job binds as null, not as 0.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Used in conjuction with 'HasActiveCreditor' to determine which company the creditors should belong to.", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? JobId { get; set; }

        /// <summary>
        /// Nullable like JobId, so three states reach the service: true, false, or not sent.
        /// </summary>
        [ApiMember(Name = "IncludeInactive", Description = "If true, will include inactive suppliers as well", IsRequired = false, ParameterType = "query")]
        public bool? IncludeInactive { get; set; }
    }

    /// <summary>
    /// Single-supplier counterpart of SuppliersRequest, returning the same ResourceCommonDTO shape,
    /// picked by the {Id} segment.
    /// </summary>
    [Route("/Resource/supplier/{Id}", Verbs = "GET", Summary = "Gets resource information of a single supplier, including clients marked with 'Used as supplier'")]
    public class SupplierRequest : IReturn<DTO.Resources.ResourceCommonDTO>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Creates a supplier; the response is a full Resource rather than the ResourceCommonDTO
    /// returned by the supplier lookups.
    /// </summary>
    [OpenApiExport]
    [ApiAttribute(Description = "Create new supplier.")]
    [Route("/resource/supplier", Verbs = "PUT", Summary = "Create new supplier")]
    public class InsertSupplierRequest : IReturn<DTO.Resources.Resource>
    {
        [ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "body", Description = "The name of the supplier")]
        public string Name { get; set; }

        [ApiMember(Name = "Initials", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The supplier initials.")]
        public string Initials { get; set; }

        /// <summary>
        /// Nullable, so an omitted flag is null rather than false; InsertTechnicalResource has the
        /// same member.
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Overwrite duplicate resources?")]
        public bool? IgnoreDuplicate { get; set; }
    }

    /// <summary>
    /// Returns the Supplier detail DTO, which is separate from the ResourceCommonDTO that
    /// SupplierRequest returns for the same {Id}.
    /// </summary>
    [Route("/resource/supplier/{Id}/details", Verbs = "GET", Summary = "Gets additional resource information of a single supplier.")]
    public class SupplierDetailRequest : IReturn<DTO.Resources.Supplier>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Has no members, so the list of all supplier details is requested without any filter.
    /// </summary>
    [Route("/resource/suppliers/details", Verbs = "GET", Summary = "Gets additional resource information all suppliers.")]
    public class SuppliersDetailRequest : IReturn<List<DTO.Resources.Supplier>>
    {

    }

    /// <summary>
    /// The path has no {Id}, so the supplier to update cannot come from the URL.
    /// </summary>
    [Route("/resource/supplier/details", Verbs = "PATCH", Summary = "Updates the additional resource information of a supplier.")]
    public class SupplierDetailPatchRequest : IReturn<DTO.Resources.Supplier>
    {
        /// <summary>
        /// This is the request's only member, so the target supplier and every changed value have
        /// to be carried as string pairs in this dictionary.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request that returns all Technical resources from user's company.
    /// </summary>
    [Route("/Resource/technicalresources", Verbs = "GET", Summary = "Gets all technical resources.")]
    public class TechnicalResourcesRequest : IReturn<List<DTO.Resources.ResourceCommonDTO>>
    {
    }

    /// <summary>
    /// Single-item counterpart of TechnicalResourcesRequest, picked by the {Id} segment and
    /// returning the same ResourceCommonDTO shape.
    /// </summary>
    [Route("/Resource/technicalresource/{Id}", Verbs = "GET", Summary = "Get resource information of a specific resource.")]
    public class TechnicalResourceRequest : IReturn<DTO.Resources.ResourceCommonDTO>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Mirrors InsertSupplierRequest member for member (Name, Initials, IgnoreDuplicate) and
    /// likewise returns a Resource.
    /// </summary>
    [OpenApiExport]
    [ApiAttribute(Description = "Create a technical resource.")]
    [Route("/resource/technical", Verbs = "PUT", Summary = "Create a new simple technical resource.")]
    public class InsertTechnicalResource : IReturn<DTO.Resources.Resource>
    {
        [ApiMember(Name = "Name", IsRequired = true, Description = "The name of the technical resource, that technically describes it. (Pun intended.)", DataType = "string", ParameterType = "body")]
        public string Name { get; set; }

        [ApiMember(Name = "Initials", IsRequired = false, Description = "Technical resource initials. (Used for talking to things?)", DataType = "string", ParameterType = "body")]
        public string Initials { get; set; }

        [ApiMember(Name = "IgnoreDuplicate", IsRequired = false, DataType = "boolean", Description = "Overwrite duplicate resources?", ParameterType = "body")]
        public bool? IgnoreDuplicate { get; set; }
    }

    #endregion

    #region employee

    /// <summary>
    /// Get all vacations for all employees
    /// </summary>
    [Route("/resources/vacation", "GET")]
    public class ResourcesVacationRequest : IReturn<List<DTO.Resources.ResourceVacation>>
    {
    }
    /// <summary>
    /// Get all the vacations for a specific employee
    /// </summary>
    [Route("/resource/{Id}/vacation", "GET")]
    public class ResourceVacationRequest : IReturn<List<DTO.Resources.ResourceVacation>>
    {
        // ResourceId
        public int Id { get; set; }
        // Start of period
        public DateTime? Start { get; set; }
        // End of period
        public DateTime? End { get; set; }
        // Shows only deleted or not deleted
        public bool? Deleted { get; set; }
    }

    /// <summary>
    /// Adds vacatioins from one year to another and manipulates employees vacation balance
    /// </summary>
    [Route("/resource/vacation/move", "POST")]
    public class ResourceMoveVacationRequest : IReturn<bool>
    {
        /// <summary>
        /// Empty list will move for all employees
        /// </summary>
        public List<int> EmployeeIds { get; set; }
        /// <summary>
        /// Empty list will move for all companies
        /// </summary>
        public List<int> CompanyIds { get; set; }
        /// <summary>
        /// Set in format like: "2014-01-01 00:00:00.000" or "2014-01-01"
        /// </summary>
        public DateTime FromYear { get; set; }
        /// <summary>
        /// Set in format like: "2014-01-01 00:00:00.000" or "2014-01-01"
        /// </summary>
        public DateTime ToYear { get; set; }
        /// <summary>
        /// Send email? false is used for test runs
        /// </summary>
        public bool NotifyUsers { get; set; }
        /// <summary>
        /// The route has no placeholders, so Comment and every other member bind from the POST body
        /// or query string; FromYear and ToYear are non-nullable, so an omitted one binds as
        /// DateTime.MinValue.
        /// </summary>
        public string Comment { get; set; }
    }

    /// <summary>
    /// Update amount of holidays for a specific employee
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class EmployeeConcurrentlyAccruedHolidayUpdateRequest : IReturn<DTO.Core.GenericBoolResponse>
    {
        /// <summary>
        /// With no Route attribute this request has no custom path, so EmployeeId binds from the
        /// body or query string despite the "path" parameter type.
        /// </summary>
        [ApiMember(Name = "EmployeeId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the employee to calculate for")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Nullable so that leaving it out can be detected; the described default of today depends
        /// on that null.
        /// </summary>
        [ApiMember(Name = "CalculationDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date to use for calculating amount of accrued holidays, will default to today")]
        public DateTime? CalculationDate { get; set; }
    }

    /// <summary>
    /// Update amount of holidays for all/specific employees
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class EmployeesConcurrentlyAccruedHolidayUpdateRequest : IReturn<DTO.Core.GenericBoolResponse>
    {
        /// <summary>
        /// Plural form of the request above: a list in place of a single EmployeeId, with the same
        /// CalculationDate rule.
        /// </summary>
        [ApiMember(Name = "EmployeeIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "List of employee ids to calculate for, default all employees")]
        public List<int> EmployeeIds { get; set; }

        [ApiMember(Name = "CalculationDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date to use for calculating amount of accrued holidays, will default to today")]
        public DateTime? CalculationDate { get; set; }
    }

    /// <summary>
    /// Get details for holiday period calculations (accrued, non-comprised also)
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class EmployeeConcurrentlyAccruedHolidayRequest : IReturn<List<DTO.PersonalExpense.Absence.EmployeeHolidayPeriodDetailsVisualization>>
    {
        /// <summary>
        /// One-employee variant of EmployeesConcurrentlyAccruedHolidayRequest; the response is
        /// still a list of period details.
        /// </summary>
        [ApiMember(Name = "EmployeeId", ParameterType = "path", DataType = "array", IsRequired = true, Description = "Id of the employee get calculation for")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "CalculationDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date to use for calculating amount of accrued holidays, will default to today")]
        public DateTime? CalculationDate { get; set; }

        /// <summary>
        /// Single optional period id; the plural request takes EmployeeHolidayPeriodIds instead.
        /// </summary>
        [ApiMember(Name = "EmployeeHolidayPeriodId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of specific employee holiday period to filter on, default all periods")]
        public int? EmployeeHolidayPeriodId { get; set; }

        /// <summary>
        /// Nullable, giving three states: true, false, or not sent.
        /// </summary>
        [ApiMember(Name = "HiddenPeriod", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "See only hidden/none hidden periods")]
        public bool? HiddenPeriod { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Limit holiday period to specific company")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Get details for holiday period calculations (accrued, non-comprised also)
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class EmployeesConcurrentlyAccruedHolidayRequest : IReturn<List<DTO.PersonalExpense.Absence.EmployeeHolidayPeriodDetailsVisualization>>
    {
        /// <summary>
        /// Every filter in this request is a list or nullable, so a request with nothing set still
        /// binds and, going by the descriptions, covers all employees and periods.
        /// </summary>
        [ApiMember(Name = "EmployeeIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "List of employee ids to get calculation for, default all employees")]
        public List<int> EmployeeIds { get; set; }

        [ApiMember(Name = "CalculationDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date to use for calculating amount of accrued holidays, will default to today")]
        public DateTime? CalculationDate { get; set; }

        [ApiMember(Name = "EmployeeHolidayPeriodIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "Ids of specific employee holiday periods to filter on, default all periods")]
        public List<int> EmployeeHolidayPeriodIds { get; set; }

        [ApiMember(Name = "HiddenPeriod", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "See only hidden/none hidden periods")]
        public bool? HiddenPeriod { get; set; }

        [ApiMember(Name = "CompanyIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "Limit holiday period to specific companies")]
        public List<int> CompanyIds { get; set; }
    }

    /// <summary>
    /// Returns the holidays at this moment of time regardless of when it was earned and subscracted
    /// </summary>
    [Route("/resource/{EmployeeId}/vacation/available", "GET")]
    public class RemaningHolidaysRequest : IReturn<decimal>
    {
        public int EmployeeId { get; set; }

        /// <summary>
        /// Non-nullable and absent from the route, so a call without a Date query value binds
        /// default(DateTime), that is DateTime.MinValue, not today.
        /// </summary>
        public DateTime Date { get; set; }
    }
    
    /// <summary>
    /// Takes a whole HolidayInfoVirtualization, the element type that HolidayPeriodInfoRequest
    /// returns, so an item from that result can be passed back in to get a decimal balance for that
    /// period.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class RemaningHolidaysForPeriodRequest : IReturn<decimal>
    {
        public DTO.Resources.Employee.HolidayInfoVirtualization Period { get; set; }
    }

    /// <summary>
    /// Same filters as EmployeesConcurrentlyAccruedHolidayRequest, with DateForCalculation in place
    /// of CalculationDate and an extra OnlyOpenPeriods flag; its items fit
    /// RemaningHolidaysForPeriodRequest.Period.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class HolidayPeriodInfoRequest : IReturn<List<DTO.Resources.Employee.HolidayInfoVirtualization>>
    {
        public List<int> EmployeeIds { get; set; }
        
        /// <summary>
        /// Named DateForCalculation here, not CalculationDate as in the other holiday requests, so
        /// clients must use this spelling.
        /// </summary>
        public DateTime? DateForCalculation { get; set; }
        
        public List<int> EmployeeHolidayPeriodIds { get; set; }
        
        public bool? HiddenPeriod { get; set; }
        
        public List<int> CompanyIds { get; set; }
        
        /// <summary>
        /// Nullable like HiddenPeriod, so null, true and false reach the service as distinct
        /// values.
        /// </summary>
        public bool? OnlyOpenPeriods { get; set; }
    }
    #endregion
}
