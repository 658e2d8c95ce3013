/*
 * Row for a job that is ready for invoicing, per company, with its customer, managers, sale totals
 * and remaining amounts. It derives from ShouldSerializeFields. Both Id and CompanyId carry
 * PrimaryKey.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.ShouldSerialize;

    public class JobsReadyForInvoicingWithNoFinalInvoice : ShouldSerializeFields
    {
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public int CustomerId { get; set; }

        public int ProjectManagerId { get; set; }

        public int AccountManagerId { get; set; }

        /// <summary>
        /// The two finance manager ids are nullable, while the project and account manager ids are
        /// required ints.
        /// </summary>
        public int? FinanceManagerId { get; set; }

        public int? JobFinanceManagerId { get; set; }

        public decimal? PriceQuoteSale { get; set; }

        public decimal? TotalExpenseSale { get; set; }

        public decimal? ActualInvoicedSale { get; set; }

        /// <summary>
        /// All sale and remaining amounts are nullable decimals, so any of them may be absent.
        /// </summary>
        public decimal? RemainingAmountComparedToExpense { get; set; }

        public decimal? RemainingAmountComparedToPrice { get; set; }

        public decimal? RemainingBillingAmount { get; set; }

        public bool IsBillable { get; set; }

        public short CustomerTypeId { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        public string JobName { get; set; }
    }
}
