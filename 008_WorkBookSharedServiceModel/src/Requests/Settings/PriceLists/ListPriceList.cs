/*
 * Declares the ServiceStack request DTOs for price lists: fetching one or all lists, inserting a
 * new list with default data, and a bare request about price editing. Each Route attribute binds a
 * class to a path and HTTP verb, and IReturn<T> or IReturnVoid tells typed clients what response
 * to deserialize. ApiMember attributes only describe parameters for the metadata pages; IsRequired
 * is not enforced, so an omitted value arrives as the property's default. AllowEditPrice has no
 * route and is restricted with VisibilityTo None, which keeps it out of the published metadata.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{
    /// <summary>
    /// A request to allow editing of the price for the current user.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class AllowEditPrice : IReturnVoid
    {
        /// <summary>
        /// An Id of the message returned describing any problem doing the request.
        /// </summary>
        public MessageEnum? MessageId { get; set; }        
    }

    /// <summary>
    /// The {Id} placeholder makes the last path segment fill the Id property, so GET
    /// /settings/pricelist/7 asks for list 7.
    /// </summary>
    [Route("/settings/pricelist/{Id}", "GET", Summary = "Get a specific pricelist.")]
    public class PriceListRequest : IReturn<PriceList>
    {
        /// <summary>
        /// Bound from the route segment, so it is set on every call that matches this route.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the pricelist.")]
        public int Id { get; set; }

        /// <summary>
        /// A bool left out of the query arrives as false, so omitting it skips the visibility check
        /// however IsRequired reads.
        /// </summary>
        [ApiMember(Name = "VisibleCheck", IsRequired = true, DataType = "boolean", ParameterType = "Query", Description = "Whether to check if the price list can be visible in settings.")]
        public bool VisibleCheck { get; set; }
    }

    /// <summary>
    /// Shares the /settings prefix but uses the plural path, so it does not collide with the
    /// single-list route.
    /// </summary>
    [Route("/settings/pricelists", "GET", Summary = "Get all pricelists.")]
    public class PriceListsRequest : IReturn<List<PriceList>>
    {
        /// <summary>
        /// Omitted, it stays false, so a client that leaves it out gets the default result without
        /// the blocked lists.
        /// </summary>
        [ApiMember(Name = "Blocked", IsRequired = true, DataType = "boolean", ParameterType = "Query", Description = "Include blocked pricelists")]
        public bool Blocked { get; set; }
    }

    /// <summary>
    /// PUT on the bare path creates a list; the response is a plain int rather than a PriceList.
    /// </summary>
    [Route("/settings/pricelist", "PUT", Summary = "Insert a new price list with default data.")]
    public class PriceListPutRequest : IReturn<int>
    {
        /// <summary>
        /// A string left out arrives as null.
        /// </summary>
        [ApiMember(Name = "PriceListName", IsRequired = true, DataType = "String", ParameterType = "Query", Description = "The name of the price list data.")]
        public string PriceListName { get; set; }
        /// <summary>
        /// Left out, it arrives as 0.
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the chosen currency.")]
        public int CurrencyId { get; set; }
        /// <summary>
        /// Decimal, so money values keep exact digits; omitted, it arrives as 0.
        /// </summary>
        [ApiMember(Name = "HourSale", IsRequired = true, DataType = "number", Format = "double", ParameterType = "Query", Description = "The hoursale amount.")]
        public decimal HourSale { get; set; }
        /// <summary>
        /// Marked optional; a client that skips it sends 0.
        /// </summary>
        [ApiMember(Name = "MaterialsUnitSale", IsRequired = false, DataType = "number", Format = "double", ParameterType = "Query", Description = "The material unit sale amount.")]
        public decimal MaterialsUnitSale { get; set; }
        /// <summary>
        /// Also optional, so a client that skips it sends 0 here too.
        /// </summary>
        [ApiMember(Name = "ExternalProfitFactor", IsRequired = false, DataType = "number", Format = "double", ParameterType = "Query", Description = "The external profit factor.")]
        public decimal ExternalProfitFactor { get; set; }
        /// <summary>
        /// Required in the docs only; an omitted value still binds as 0.
        /// </summary>
        [ApiMember(Name = "ExternalCost", IsRequired = true, DataType = "number", Format = "double", ParameterType = "Query", Description = "The external cost amount.")]
        public decimal ExternalCost { get; set; }
    }
}
