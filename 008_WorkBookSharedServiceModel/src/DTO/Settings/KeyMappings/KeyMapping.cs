using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings
{
    /// <summary>
    /// One key binding of a key mapping setup. Declared nowhere in the first commit; written from its callers: 031's
    /// KeyMappingService (inserts it with its new identity, joins it to KeyMappingSetup on KeyMappingSetupId) and the
    /// KeyMappingInsertRequest whose members it takes over (PopulateWith). The client's entity of the same table
    /// (083 Topbar_MySettingServices) shows Id, KeyMappingSetupId, KeyCode and ModifierCode.
    /// </summary>
    public class KeyMapping
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int KeyMappingSetupId { get; set; }

        public int KeyCode { get; set; }

        public int ModifierCode { get; set; }

        /// <summary>
        /// Spelled as KeyMappingInsertRequest spells it, whose value PopulateWith copies here by name.
        /// </summary>
        public string CommmandName { get; set; }
    }
}
