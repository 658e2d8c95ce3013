/*
 * Maps the StorageProvider table, whose key column is StorageProviderId and active flag is
 * IsActive; StorageProviderRequest returns one such row.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic
{
    [Alias("StorageProvider")]
    public class StorageProvider
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("StorageProviderId")]
        public int Id { get; set; }
        public string ClassName { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
        public string Name { get; set; }
    }
}
