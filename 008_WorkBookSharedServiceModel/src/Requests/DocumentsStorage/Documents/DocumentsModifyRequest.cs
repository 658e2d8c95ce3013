/*
 * Two request types share the fields of the abstract DocumentsModifyRequestParameters, and both
 * are answered with a bool. The storage provider Id and DirectoryPath are bound from the path,
 * while Destination and DestinationProviderId are read from headers. DocumentsModifyRequest adds
 * nothing to those fields, and DocumentsModifyInternalRequest adds only SkipAccessCheck.
 */
using System.ComponentModel;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Moves an directory
    /// </summary>
    public class DocumentsModifyRequest : DocumentsModifyRequestParameters, IReturn<bool>
    {
    }

    /// <summary>
    /// Restrict hides this type from metadata listings (VisibilityTo None) and limits its access to
    /// the MetadataApi request attribute.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.MetadataApi)]
    public class DocumentsModifyInternalRequest : DocumentsModifyRequestParameters, IReturn<bool>
    {
        /// <summary>
        /// Only this restricted variant carries the flag, so DocumentsModifyRequest cannot set it.
        /// </summary>
        public bool SkipAccessCheck { get; set; }
    }
    
    /// <summary>
    /// Abstract, so it is never sent on its own. DestinationProviderId is a plain int, so a missing
    /// header leaves it at 0 rather than null.
    /// </summary>
    [Description("NoTest")]
    public abstract class DocumentsModifyRequestParameters
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }
        
        /// <summary>
        /// Relative path to the directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// The destination path
        /// </summary>
        [ApiMember(Name = "Destination", ParameterType = ApiParameterType.Header, DataType = "string", IsRequired = true, Description = "Relative path to destination")]
        public string Destination { get; set; }

        /// <summary>
        /// The destination storage provider, 
        /// </summary>
        [ApiMember(Name = "DestinationProviderId", ParameterType = ApiParameterType.Header, DataType = "interger", IsRequired = false, Description = "The destination storage provider, defaults to Id")]
        public int DestinationProviderId { get; set; }
    }
}
