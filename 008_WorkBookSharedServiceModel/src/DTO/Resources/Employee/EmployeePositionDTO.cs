/*
 * Maps an employee position to the EmpPost table through ServiceStack OrmLite aliases and
 * describes each field for API metadata with ApiMember. Where Alias is set, the column name
 * differs from the property name. Queries use PostId, Descr, CapPlanEmpId, UpdateResId and
 * UpdateDate, while API clients see the ApiMember names.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

/// <summary>
/// The class-level UpdateResourceAndDate attribute receives the property names UpdateResourceId and
/// Update through nameof, so renaming either property keeps its arguments in step.
/// </summary>
[Alias("EmpPost")]
[UpdateResourceAndDate(nameof(UpdateResourceId), nameof(Update))]
public class EmployeePositionDTO
{
    /// <summary>
    /// Id is the identity key, and only Id and Title are flagged IsRequired in the API metadata.
    /// </summary>
    [AutoIncrement]
    [PrimaryKey]
    [Alias("PostId")]
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the employee position.")]
    public int Id { get; set; }

    [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the employee position.")]
    public string Title { get; set; }

    [Alias("Descr")]
    [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "The associated description.")]
    public string Description { get; set; }

    [Alias("CapPlanEmpId"), ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
    [ApiMember(Name = "CapacityPlanEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who is responsible for capacity planning.")]
    public int? CapacityPlanEmployeeId { get; set; }

    [Alias("UpdateResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
    public int? UpdateResourceId { get; set; }

    [Alias("UpdateDate")]
    [ApiMember(Name = "Update", DataType = "string", Format = "datetime", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
    public DateTime? Update { get; set; }

    /// <summary>
    /// UpdateType has no Alias, so its column name is the property name.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
    [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
    public int? UpdateType { get; set; }
}
