using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings
{
    /// <summary>
    /// Links a key mapping setup to a resource. Declared nowhere in the first commit; written from 031's
    /// KeyMappingService. The client's entity of the same table (083 Topbar_MySettingServices) names the default flag
    /// IsDefault, the column this member maps to.
    /// </summary>
    public class KeyMappingRelation
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int KeyMappingSetupId { get; set; }

        public int? ResourceId { get; set; }

        [Alias("IsDefault")]
        public bool Default { get; set; }
    }
}
