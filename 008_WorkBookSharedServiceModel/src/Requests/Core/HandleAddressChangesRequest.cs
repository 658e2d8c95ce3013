using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for finding changes in address values
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class HandleAddressChangesRequest : IReturn<Tuple<int?, string, int?, int?>>
    {
        /// <summary>
        /// Country Id
        /// </summary>
        [ApiMember(Name = "CountryId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "Country id")]
        public int? CountryId { get; set; }
        /// <summary>
        /// State Id
        /// </summary>
        [ApiMember(Name = "StateId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "State id")]
        public int? StateId { get; set; }
        /// <summary>
        /// County Id
        /// </summary>
        [ApiMember(Name = "CountyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "County id")]
        public int? CountyId { get; set; }
        /// <summary>
        /// PostCode
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// CountryCode
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// City
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// Post code changed, persistant state
        /// </summary>
        public bool PostCodeChanged { get; set; }
        /// <summary>
        /// State changed, persistant state
        /// </summary>
        public bool StateIdChanged { get; set; }
        /// <summary>
        /// Country changed, persistant state
        /// </summary>
        public bool CountryChanged { get; set; }
    }
}
