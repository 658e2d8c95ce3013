/*
 * Holds the intercompany settings for one customer and is the body of a POST that updates an
 * existing setting. It pairs an owner company and a vendor company for the customer with a profit
 * share method and flags for cost entry, settlement, cost rate on time entry and charging cost
 * above the cap.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    [Api(Description = "Customer specific intercompany settings. Requires access to the customer and finance access to the owner company to read/modify.")]
    [Route("/settings/customer/intercompany","POST", Summary = "Updates an existing intercompany customer setting.")]
    public class InterCompanyCustomer
	{
        [PrimaryKey, AutoIncrement]
		public int Id { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id", "", (int)wbEnums.Foreign_Keys.Customer)]
        public int CustomerId { get; set; }

        public int OwnerCompanyId { get; set; }

        public int VendorCompanyId { get; set; }

        /// <summary>
        /// ProfitShareMethod, AllowCostEntry and InterCompanySettlementEnable are nullable here,
        /// unlike ProfitShareMethod on InterCompanyMain, so readers must handle null.
        /// </summary>
        public int? ProfitShareMethod { get; set; }

        public bool? AllowCostEntry { get; set; }

        public bool? InterCompanySettlementEnable { get; set; }

        public bool UseIcCostRateOnTimeEntry { get; set; }

        public bool ChargeCostInExcessOfMaxCap { get; set; }
    }
}
