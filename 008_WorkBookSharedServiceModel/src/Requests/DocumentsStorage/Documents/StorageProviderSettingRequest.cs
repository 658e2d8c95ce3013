/*
 * Declares two requests for storage provider settings. A GET lists every setting of one provider,
 * keyed by provider id. A POST sets the value of a single setting, keyed by the setting entry's
 * own Id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider/{StorageProviderId}/settings",
        Verbs = "GET",
        Summary = "Get all settings for a specific storage provider."
        )]
    public class StorageProviderSettingsRequest : IReturn<List<StorageProviderSetting>>
    {
        [ApiMember(
            Name = "StorageProviderId", 
            ParameterType = "path", 
            DataType = "integer", 
            Format = "int32", 
            IsRequired = true, 
            Description = "Id of the storage provider you want to get settings for"
        )]
        public int StorageProviderId { get; set; }
    }

    [Route(
        "/Documents/storage/provider/setting/{Id}",
        Verbs = "POST",
        Summary = "Post a single storage provider setting")]
    public class StorageProviderSettingPostRequest : IReturn<StorageProviderSetting>
    {
        /// <summary>
        /// This is the Id of the setting entry, not of the storage provider; getting the two mixed
        /// up would change the wrong setting.
        /// </summary>
        [ApiMember(
            Name = "Id", 
            ParameterType = "query", 
            DataType = "integer", 
            Format = "int32", 
            IsRequired = true, 
            Description = "Id of entry to set value for"
        )]
        public int Id { get; set; }
        /// <summary>
        /// Values are always sent as strings, whatever the setting holds.
        /// </summary>
        [ApiMember(
            Name = "Value", 
            ParameterType = "query", 
            DataType = "string", 
            IsRequired = true, 
            Description = "New value"
        )]
        public string Value { get; set; }
    }
}
