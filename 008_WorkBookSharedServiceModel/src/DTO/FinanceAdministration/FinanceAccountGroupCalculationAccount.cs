/*
 * Maps a FinAccGrpCalcAcc row that attaches a pair of finance accounts to an account group for one
 * company. FromAccount and ToAccount map to the Child1AccId and Child2AccId columns. ReverseSign
 * and the two page-break flags have no Alias, so they are stored under their own names.
 */
using ServiceStack.DataAnnotations;
// using WorkBook.Enums; (namespace held by no part)
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinAccGrpCalcAcc")]
    public class FinanceAccountGroupCalculationAccount
    {
        [Alias("RowId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
        [Alias("CompId")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccountGroup))]
        [Alias("AccGrpId")]
        public int FinanceAccountGroupId { get; set; }
        
        /// <summary>
        /// Both account ids are nullable, so a row may leave either side of the pair unset.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount))]
        [Alias("Child1AccId")]
        public int? FromAccount { get; set; }
        
        [ForeignKeyInformation(typeof(FinanceAccount))]
        [Alias("Child2AccId")]
        public int? ToAccount { get; set; }

        public bool ReverseSign { get; set; }

        public bool PageBreakBefore { get; set; }

        public bool PageBreakAfter { get; set; }
    }
}
