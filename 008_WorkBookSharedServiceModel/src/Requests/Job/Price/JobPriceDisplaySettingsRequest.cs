/*
 * Contract for GET and PUT that returns the PriceQuoteDisplaySetting attached to a reference
 * identified by type and id.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// Both placeholders bind by name to the properties below.
    /// </summary>
    [ServiceStack.Route("/job/price/settings/{ReferenceType}/{ReferenceId}", Verbs = "GET, PUT",
        Summary = "Get price quote display settings for the given reference.")]
    public class JobPriceDisplaySettingsRequest : ServiceStack.IReturn<PriceQuoteDisplaySetting>
    {
        [ServiceStack.ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path", Description = "Reference id of the reference.")]
        public int ReferenceId { get; set; }
        /// <summary>
        /// A short, so values outside -32768 to 32767 do not bind.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "Int16", ParameterType = "Path",
            Description = "Reference type of the reference, see enum 111.")]
        public short ReferenceType { get; set; }
    }
}
