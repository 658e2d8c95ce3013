using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ProjectRegistrationTemplate
{
    /// <summary>
    /// A material line of a project registration template (061's activity patch clears MaterialId where the activity no
    /// longer allows material registration). No SQL of the tree shows the table: it is named after the class, its columns
    /// after the members.
    /// </summary>
    public class ProjectRegistrationMaterialTemplate
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? MaterialId { get; set; }
    }
}
