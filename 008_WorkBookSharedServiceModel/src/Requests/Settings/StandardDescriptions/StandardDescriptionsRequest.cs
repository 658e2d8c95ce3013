using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions
{
    /// <summary>
    /// Gets a list of all standard descriptions of a specific type
    /// </summary>
    [Api("Types: " +
        "\r\n1: Standard comments for price quotes and invoices" +
        "\r\n2: Standard phases for price quote and invoices" +
        "\r\n5: Additional folders for Jobs folders (deprecated)" +
        "\r\n6: Additional folders for Resources folders (deprecated)" +
        "\r\n7: Job description (deprecated)" +
        "\r\n8: Creditor reminder description")]        
    [Route("/settings/standarddescriptions/{Type}", Verbs = "GET", Summary = "Gets a list of all standard descriptions of a specific type. ")]
    public class StandardDescriptionsRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Settings.StandardDescriptions.StandardDescription>>
    {
        /// <summary>
        /// The type past the list fo standard descriptions
        /// </summary>
        [ApiMember(Name = "Type", Description = "The type of standard description", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Type { get; set; }

    }
}
