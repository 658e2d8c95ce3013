/*
 * Maps JobMatExpCurrency, which holds the nullable cost and sale of one material expense in one
 * currency, keyed by expense id and currency id.
 */
using ServiceStack.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobMatExpCurrency")]
    public class MaterialExpenseCurrencyModel
    {
        /// <summary>
        /// This key is not auto-incremented, so the caller sets it; ForeignKeyInformation ties it
        /// to MaterialExpenseDTO.Id.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(MaterialExpenseDTO), nameof(MaterialExpenseDTO.Id))]
        public int Id { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        public decimal? Cost { get; set; }

        public decimal? Sale { get; set; }
    }
}
