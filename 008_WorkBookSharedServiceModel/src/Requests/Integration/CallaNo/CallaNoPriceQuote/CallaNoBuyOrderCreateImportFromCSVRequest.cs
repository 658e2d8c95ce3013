using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Imports a CSV file from GaleForceMedia containing buyorder/spot link information.
    /// </summary>
    [Route("/integration/galeforcemedia/buyorder/import/csv", "PUT", Summary = @"Imports a CSV file containing GaleForceMedia buy order information.")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/buyorder/import/csv", "PUT", Summary = @"Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Imports a CSV file containing GaleForceMedia buy order information.")]
#pragma warning restore CS0618 // Type or member is obsolete
    [AcceptsFormData]
    public class CallaNoBuyOrderCreateImportFromCSVRequest : IReturn<CallaNoBuyOrderImport>
    {
        /// <summary>
        /// Specifies what separator to expect in the import CSV file. Default to ','.
        /// </summary>
        [ApiMember(Name = nameof(ColumnSeparator), IsRequired = false, DataType = "Object", ParameterType = "query", Description = "Specifies what separator to expect in the import CSV file. Default to ','.")]
        public Char? ColumnSeparator { get; set; }
    }
}
