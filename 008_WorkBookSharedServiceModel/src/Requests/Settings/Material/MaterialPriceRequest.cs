/*
 * Two GET request DTOs for material prices. One lists every price list and takes no filters; the
 * other fetches a single price list by the Id bound from its path.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Material
{
    #region MaterialPriceListRequest

    [Route("/settings/material/price", Verbs = "GET", Summary = "Get a list of material price")]
    public class MaterialPriceListsRequest : IReturn<List<MaterialPriceList>> { }

    /// <summary>
    /// The {Id} segment fills Id, so /settings/material/price/5 asks for price list 5.
    /// </summary>
    [Route("/settings/material/price/{Id}", Verbs = "GET", Summary = "Get a specific material price")]
    public class MaterialPriceListRequest : IReturn<MaterialPriceList>
    {
        /// <summary>
        /// The id of the material price
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the material price")]
        public int Id { get; set; }
    }

    #endregion
}
