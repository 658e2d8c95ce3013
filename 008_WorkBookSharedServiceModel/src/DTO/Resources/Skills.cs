/*
 * Lists skill names in a table named after the class, each with an identity Id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

public class Skills
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("SkillsName")]
    public string Name { get; set; }
}
