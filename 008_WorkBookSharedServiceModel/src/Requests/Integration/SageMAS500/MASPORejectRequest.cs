using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Same shape as the approve request, but it rejects the order. Id must again be the WorkBook
    /// purchase order id rather than the Sage 500 number, and the reply is the affected MASPO.
    /// Instance, Company and Division are required, and any Comment given is added to the order.
    /// </summary>
    [Route("/integration/mas/purchaseorder/reject", "POST")]
    public class MASPORejectRequest : IReturn<MASPO>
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
        /// Mandatory
        /// Integer
        /// The WorkBook Purchase Order Id
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Optional Users comment which will be added to the Purchase Order in Sage
        /// </summary>
        [ApiMember(Name = nameof(Comment), DataType = "string", IsRequired = false)]
        public string Comment { get; set; }
    }
}
