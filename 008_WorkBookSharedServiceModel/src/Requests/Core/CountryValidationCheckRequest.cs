using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Check if a countryid exists 
    /// and if a given county or countrystate exists within the given country 
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CountryValidationCheckRequest : IReturn<Tuple<int?,int?, int?>>
    {
        /// <summary>
        /// Country Id
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "Country id")]
        public int? Id { get; set; }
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
    }
}
