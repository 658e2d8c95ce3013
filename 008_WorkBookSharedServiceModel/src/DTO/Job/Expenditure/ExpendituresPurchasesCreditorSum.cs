/*
 * Maps the output rows of the stored procedure GetJobExpExternalPurchase02CreditorSum. Id is read
 * from column JobId and holds the job id. Each row gives a vendor, its receivable/payable account
 * number and name, a currency code, and nullable net, sale and gross-profit amounts.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpExternalPurchase02CreditorSum")]
    public class ExpendituresPurchasesCreditorSum
    { 

        #region Properties

        /// <summary>
        ///  The identifier of the associated job.
        /// </summary>
        [PrimaryKey]
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("VendId")]
        public int? VendorId { get; set; }

        [Alias("ArpAccNo")]
        public string ArpAccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string ArpAccountName { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        /// <summary>
        /// AmountGrossProfit reads AmtGP. Being nullable, it turns a sum null under C# lifted
        /// arithmetic whenever it is null.
        /// </summary>
        [Alias("AmtGP")]
        public decimal? AmountGrossProfit { get; set; }

        #endregion Properties

    }

}
