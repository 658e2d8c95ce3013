/*
 * Defines a standard description in the wbStdDescriptions table and is the body of both the PUT
 * and POST routes on /settings/standarddescription. Each [ApiMember] feeds the generated API
 * metadata with a property's name, data type, parameter location and whether it is required.
 * [Alias] attributes map properties to differently named columns such as TxtHeadline and
 * TxtDescription.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.StandardDescriptions;

[Route("/settings/standarddescription", "PUT", Summary = "Creates a new standard description.")]
[Route("/settings/standarddescription", "POST", Summary = "Updates a standard description.")]
[Alias("wbStdDescriptions")]
[Api(Description = "Types: \r\n1: Standard comments for price quotes and invoices\r\n2: Standard phases for price quote and invoices\r\n5: Additional folders for Jobs folders (deprecated)\r\n6: Additional folders for Resources folders (deprecated)\r\n7: Job description (deprecated)\r\n8: Creditor reminder description")]
public class StandardDescription
{
    [ApiMember(Name = "Id", Description = "The id of the standard description", ParameterType = "path",
        DataType = "integer", Format = "int32", IsRequired = true)]
    [AutoIncrement]
    [PrimaryKey]
    [Alias("ID")]
    public int Id { get; set; }

    [ApiMember(Name = "Type", Description = "The type of standard description", ParameterType = "body",
        DataType = "integer", Format = "int32", IsRequired = true)]
    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 56)]
    [Alias("TxtTypeID")]
    public int Type { get; set; }

    [ApiMember(Name = "Name", DataType = "String", IsRequired = true, ParameterType = "body", Description = "The name of the standard description.")]
    [Alias("TxtHeadline")]
    public string Name { get; set; }

    [ApiMember(Name = "Description", DataType = "String", IsRequired = false, ParameterType = "body", Description = "The description of the standard description. Optional.")]
    [Alias("TxtDescription")]
    public string Description { get; set; }

    [ApiMember(Name = "SortIndex", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The sorting index of the standard description.")]
    public int? SortIndex { get; set; }

    [ApiMember(Name = "LastUpdatedBy", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The ID of the user performing operation.")]
    [ForeignKeyInformation(typeof(Employee), "Id")]
    [Alias("EmpId")]
    public int? LastUpdatedBy { get; set; }
}
