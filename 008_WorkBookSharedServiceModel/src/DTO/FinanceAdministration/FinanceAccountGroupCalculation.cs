/*
 * Maps a FinAccGrpCalc row that ties one account group to up to two other account groups, plus a
 * free-text CalcType. All three group columns hold FinanceAccountGroup ids. Only the owning group
 * is required, because Group1 and DivideByGroup are nullable.
 */
using ServiceStack.DataAnnotations;
// using WorkBook.Enums; (namespace held by no part)
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [RetryOnDeadlock]
    [Alias("FinAccGrpCalc")]
    public class FinanceAccountGroupCalculation
    {
        [Alias("RowId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccountGroup))]
        [Alias("AccGrpId")]
        public int FinanceAccountGroupId { get; set; }

        /// <summary>
        /// The property names differ from the columns: Group1 is Child1AccGrpId and DivideByGroup
        /// is Child2AccGrpId. Use the aliases in raw SQL.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccountGroup))]
        [Alias("Child1AccGrpId")]
        public int? Group1 { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccountGroup))]
        [Alias("Child2AccGrpId")]
        public int? DivideByGroup { get; set; }

        /// <summary>
        /// It has no Alias, so the column is also named CalcType.
        /// </summary>
        public string CalcType { get; set; }
    }
}
