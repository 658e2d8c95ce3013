using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request to retrieve all currency rates
    /// </summary>
    [OpenApiExport]
    [Route("/core/currencies/convertables", Verbs = "GET", Summary = "Get all currencies used to convert company currency.")]
    public class CurrencyTablesRequest : IReturn<List<CurrencyTable>>
    {
    }

    /// <summary>
    /// Request for getting one specified currency rate
    /// </summary>
    [Route("/core/currency/convertable/{Id}", Verbs = "GET", Summary = "Get a single currency used to company currency conversion.")]
    public class CurrencyTableRequest : IReturn<CurrencyTable>
    {
        /// <summary>
        /// Id of the currency rate
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to update a currency rate
    /// </summary>
    [Route("/core/currency/convertable", Verbs = "PATCH", Summary = "Used to update currencytables")]
    public class CurrencyTablePatchRequest : IReturn<CurrencyTable>
    {
        /// <summary>
        /// Currency
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request for adding new currency rate table
    /// </summary>
    [Route("/core/currency/convertable", Verbs = "PUT", Summary = "Add new currency table")]
    public class CurrencyTablePutRequest : IReturn<int>
    {
        /// <summary>
        /// <inheritdoc cref="CurrencyTable.BaseCurrencyId" />
        /// </summary>
        [ApiMember(Name = "BaseCurrencyId", Description = "Currency Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int BaseCurrencyId { get; set; }
        /// <summary>
        /// The name of the new
        /// </summary>
        [ApiMember(Name = "Name", Description = "the name of the new rate", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Request for deleting currency rate table
    /// </summary>
    [Route("/core/currency/convertable", Verbs = "Delete", Summary = "Remove currency tabel")]
    public class CurrencyTableDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// id of the rate you want to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id you want to deletet", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }
    }
}
