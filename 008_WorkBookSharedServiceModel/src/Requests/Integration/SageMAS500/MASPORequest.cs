using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Fetches purchase orders from one AP company and division as a list. Id is optional and
    /// nullable, and the same value may stand for either a WorkBook purchase order id or a Sage 500
    /// order number, so the two kinds of number share one field.
    /// </summary>
    [Route("/integration/mas/purchaseorders", "GET")]
    public class MASPORequest : IReturn<List<MASPO>>
    {
        /// <summary>
        /// Instance of the Sage500 environment the RAA is set up against
        /// </summary>
        [ApiMember(Name = nameof(Instance), DataType = "string", IsRequired = true)]
        public string Instance { get; set; }

        /// <summary>
        /// The AP Company that contains the Purchase Order
        /// </summary>
        [ApiMember(Name = nameof(Company), DataType = "string", IsRequired = true)]
        public string Company { get; set; }

        /// <summary>
        /// The AP Division that contains the Purchase Order
        /// </summary>
        [ApiMember(Name = nameof(Division), DataType = "string", IsRequired = true)]
        public string Division { get; set; }

        /// <summary>
        /// One of:
        /// - WorkBook Purchase Order Id
        /// - Sage 500 Purcahse Order Number
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
        [ApiMember(Name = nameof(FromDate), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }
        [ApiMember(Name = nameof(ToDate), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ToDate { get; set; }
    }
}
