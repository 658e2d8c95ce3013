/*
 * Links one skill to one resource in each row, under the row's own identity Id, in a table named
 * after the class.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

public class SkillsReference
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(Skills), nameof(Skills.Id))]
    public int SkillsId { get; set; }

    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }
}
