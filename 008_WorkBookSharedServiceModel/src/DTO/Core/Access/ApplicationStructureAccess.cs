/*
 * Maps a row that gives one application access role an access value on one navigation structure.
 * It also has an OrmLite reference property for loading the related ApplicationStructure.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access
{
    [Alias("ApplicationStructureAccess")]
    public class ApplicationStructureAccess
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKey(typeof(NavigationStructure), ForeignKeyName = nameof(StructureId))]
        public int StructureId { get; set; }

        [ForeignKeyInformation(typeof(ApplicationAccessRole), "Id", "", 0)]
        public int AccessRoleId { get; set; }

        /// <summary>
        /// Nullable, so a row can exist with no access value set.
        /// </summary>
        public int? Access { get; set; }

        [Reference]
        public ApplicationStructure ApplicationStructure { get; set; }
    }
}
