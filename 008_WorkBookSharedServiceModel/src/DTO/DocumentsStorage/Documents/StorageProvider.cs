/*
 * Maps two tables of storage configuration: StorageProvider rows name each provider, and
 * StorageProviderSetting rows hold its settings as name/value pairs, linked through
 * StorageProviderId to StorageProvider.Id. Several properties carry Alias attributes, so their C#
 * names differ from the column names OrmLite reads and writes.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{
    [Alias("StorageProvider")]
    public class StorageProvider
    {
        /// <summary>
        /// The key column is StorageProviderId, though both the property and the ApiMember name are
        /// Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The StorageProviderId of the StorageProvider.", DataType = "integer", Format = "int32", IsRequired = true)]
        [PrimaryKey]
        [AutoIncrement]
        [Alias("StorageProviderId")]
        public int Id { get; set; }

        [ApiMember(Name = "ClassName", Description = "The class name of the StorageProvider.", DataType = "string", Format = "string", IsRequired = true)]

        public string ClassName { get; set; }

        /// <summary>
        /// Stored in the column IsActive, while the API and the code use Active.
        /// </summary>
        [ApiMember(Name = "Active", Description = "The IsActive of the StorageProvider.", DataType = "bool", Format = "bool", IsRequired = true)]
        [Alias("IsActive")]
        public bool Active { get; set; }

        [ApiMember(Name = "Name", Description = "The name of the StorageProvider.", DataType = "string", Format = "string", IsRequired = false)]

        public string Name { get; set; }
    }

    [Alias("StorageProviderSetting")]
    public class StorageProviderSetting
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(StorageProvider), nameof(StorageProvider.Id))]
        public int StorageProviderId { get; set; }

        public string SettingName { get; set; }

        /// <summary>
        /// SettingValue is held as a string whatever the setting's SettingType says, so this class
        /// does no conversion between them.
        /// </summary>
        public string SettingValue { get; set; }

        public string SettingType { get; set; }
        public bool IsRequired { get; set; }
        public bool IsHidden { get; set; }
        /// <summary>
        /// Property UpdateDate maps to column LastUpdated; it is null when no update date is
        /// stored.
        /// </summary>
        [Alias("LastUpdated")]
        public DateTime? UpdateDate { get; set; }
    }
}
