using System;
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CustomerResource
{
    /// <summary>
    /// The route accepts only PUT, to create a new type. The Id is not auto-incremented, so the
    /// caller supplies it.
    /// </summary>
    [Route("/settings/customer/supplementalsalestype", Verbs = "PUT", Summary = "Create a new supplemental sales type")]
    [Alias("SysProcSaleType")]
    public class SupplementalSalesType
    {
        [PrimaryKey,Alias("TypeID")]
        public int Id { get; set; }
        public string Type { get; set; }
        /// <summary>031's SupplementalSalesTypesService sets a new type active when the request leaves this empty.</summary>
        public bool? IsActive { get; set; }
    }
}
