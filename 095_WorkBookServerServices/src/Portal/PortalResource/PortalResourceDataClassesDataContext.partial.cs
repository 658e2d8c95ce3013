/*
 * Declares ResourceId as the key of GetPortalAddressListResult through a metadata class, because
 * RIA Services exposes an entity type to clients only when it has a key.
 */
namespace WorkBook.Server.Services.Portal.PortalResource
{
    #region metadata provider

    [System.ComponentModel.DataAnnotations.MetadataType(typeof(GetPortalAddressListResult.GetPortalAddressListResultMetaData))]
    public partial class GetPortalAddressListResult
    {
        internal sealed class GetPortalAddressListResultMetaData
        {
            [System.ComponentModel.DataAnnotations.Key]
            public object ResourceId { get; set; }
        }
    }
    #endregion
}
