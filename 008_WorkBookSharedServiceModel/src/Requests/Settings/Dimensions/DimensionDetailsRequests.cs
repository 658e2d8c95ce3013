/*
 * Request DTOs for dimension details and their per-company rows. A detail is read by id or listed
 * under a parent dimension, created with PUT from a dimension number and a name, and updated with
 * a PATCH dictionary. Detail-company rows are read singly, listed for a detail within a dimension
 * number, and patched. A POST sends a SelectAll flag for one detail, and the result comes back as
 * a bool.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/detail/{Id}", Verbs = "GET", Summary = "Gets single dimension detail")]

public class SettingsDimensionDetailRequest: IReturn<DimensionDetail>
{
    [ApiMember(Name = "Id", Description = "Id to get a single dimension detail", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
[Route("/settings/dimensions/detail", Verbs = "PATCH", Summary = "Updates a dimension detail")]
public class SettingsDimensionDetailPatchRequest : IReturn<DimensionDetail>
{
    public Dictionary<string, string> Patch { get; set; }
}

[Route("/settings/dimensions/detail", Verbs = "PUT", Summary = "add a dimension detail")]
public class SettingsDimensionDetailPutRequest : IReturn<DimensionDetail>
{
    /// <summary>
    /// The route has no placeholders, so DimensionNumber and Name come from the query string or
    /// body, and an omitted DimensionNumber binds as 0.
    /// </summary>
    [ApiMember(Name = "DimensionNumber", Description = "Id of the parrentcel", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int DimensionNumber { get; set; }
    [ApiMember(Name = "Name", Description = "Name of the new cell", DataType = "string", ParameterType = "Path", IsRequired = true)]
    public string Name { get; set; }
}

[Route("/settings/dimensions/details", Verbs = "GET", Summary = "Gets dimension details")]
public class SettingsDimensionDetailsRequest: IReturn<List<DimensionDetail>>
{
    /// <summary>
    /// Id is nullable and not in the route, so an omitted value arrives as null rather than 0.
    /// </summary>
    [ApiMember(Name = "Id", Description = "The id of the parent dimension", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int? Id { get; set; }
}
	/// <summary>
	/// This PATCH path sits under /settings/dimensions/company, whereas the single-company GET sits
	/// under /detail/company.
	/// </summary>
	[Route("/settings/dimensions/company", Verbs = "PATCH", Summary = "Updates a dimension detail company")]
public class SettingsDimensionDetailCompanyPatchRequest : IReturn<DimensionDetailCompany>
{
    public Dictionary<string, string> Patch { get; set; }
}
[Route("/settings/dimensions/detail/company/{Id}", Verbs = "GET", Summary = "Gets single dimension detail company")]
public class SettingsDimensionDetailCompanyRequest : IReturn<DimensionDetailCompany>
{
    [ApiMember(Name = "Id", Description = "Id to get a single dimension detail company", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}

[Route("/settings/dimensions/detail/companies", Verbs = "GET", Summary = "Gets dimension detail companies")]
public class SettingsDimensionDetailCompaniesRequest: IReturn<List<DimensionDetailCompany>>
{
    /// <summary>
    /// Both values come from the query string or body: an omitted Id is null, while an omitted
    /// DimensionNumber falls back to 0.
    /// </summary>
    [ApiMember(Name = "Id", Description = "The id of the dimension detail", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int? Id { get; set; }

    [ApiMember(Name = "DimensionNumber", Description = "Id of the dimension  to load company details for", DataType = "integer", Format = "int32", 
        ParameterType = "query", IsRequired = true)]
    public int DimensionNumber { get; set; }
}
/// <summary>
/// Answers with a bool rather than the affected rows.
/// </summary>
[Route("/settings/dimensions/company/selectall",Verbs = "POST",Summary = "Selects all compnayes for a specefic detail")]
public class SettingsDimensionDetailCompanySelectAllRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "The id of the detail dimension", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int? Id { get; set; }

    [ApiMember(Name = "DimensionNumber", Description = "Id of the dimension  to load company details for", DataType = "integer", Format = "int32",
        ParameterType = "query", IsRequired = true)]
    public int DimensionNumber { get; set; }

    /// <summary>
    /// A plain bool, so an omitted SelectAll binds as false.
    /// </summary>
    [ApiMember(Name = "SelectAll", Description = "The id of the detail dimension", ParameterType = "body", DataType = "boolean", IsRequired = true)]
    public bool SelectAll { get; set; }
}
