using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings
{
    /// <summary>
    /// A named set of key mappings. Declared nowhere in the first commit; written from 031's KeyMappingService, which
    /// reads the user's V9 setup and creates one (named after the user) when there is none.
    /// </summary>
    public class KeyMappingSetup
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public bool V9 { get; set; }
    }
}
