namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// The 'GetPricelistJobAccessResult' entity represents a row returned by the 'GetPricelistJobAccess' operation.
    /// </summary>
    [MetadataType(typeof(GetPricelistJobAccessResult.GetPricelistJobAccessResultMetaData))]
    public class GetPricelistJobAccessResult
    {
        internal sealed class GetPricelistJobAccessResultMetaData
        {
            private GetPricelistJobAccessResultMetaData()
            {
            }
            
            [Key()]
            public int PriceListId { get; set; }
        }
    }
}
