/*
 * Maps rows of RessSelPermanetKunde, each linking a company by CompanyId to a customer. It also
 * serves as the PUT request DTO at /resource/customer/accesses/permanent.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    [Alias("RessSelPermanetKunde")]
    [Route("/resource/customer/accesses/permanent", "PUT", Summary = "Get alle permanet acces customers")]
    public class ResourcePermanentCustomer
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [Alias("SelID")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The customer key points at Resource.Id, so a customer here is a resource row.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [PrimaryKey]
        [Alias("KundeRessID")]
        public int CustomerId { get; set; }
    }
}
