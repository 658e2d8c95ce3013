/*
 * Maps one accrual row for OrmLite: the database generates Id into the AccrualDetailId column, and
 * every other field is nullable, so an unset value is stored as null.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices
{
    public class AccrualDetail
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("AccrualDetailId")]
        public int Id { get; set; }

        [Alias("RefType")]
        public int? ReferenceType { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        public DateTime? PostDate { get; set; }

        public int? CurrencyId { get; set; }

        public decimal? AmountCurrency { get; set; }
    }
}
