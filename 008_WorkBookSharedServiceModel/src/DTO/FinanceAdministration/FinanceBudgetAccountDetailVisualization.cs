/*
 * Carries the same properties as FinanceBudgetAccountDetail but with no Alias, PrimaryKey or
 * AutoIncrement attributes, so the property names stand as they are. Its one attribute ties
 * DimensionDetailId to DimensionDetail from the settings dimensions namespace.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class FinanceBudgetAccountDetailVisualization
    {
        public Int32 Id { get; set; }
        public Int32 BudgetId { get; set; }
        public Int32 AccountId { get; set; }
        /// <summary>
        /// Nullable like the stored detail row, so a missing account type stays null here.
        /// </summary>
        public Int32? AccountType { get; set; }
        /// <summary>
        /// Non-nullable, so an unset level reads as 0.
        /// </summary>
        public Int32 DetailLevel { get; set; }
        public Int32? DimensionNumber { get; set; }
        /// <summary>
        /// The stored detail row has no foreign-key attribute on this property, so this record is
        /// where the DimensionDetail link is declared.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        public Int32? DimensionDetailId { get; set; }
        public Int32? ResponsibleId { get; set; }
        public Int32? ApprovalResourceId { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public Int32? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// This record does not derive AmountTotal from Amount01 to Amount24; each value is set on
        /// its own.
        /// </summary>
        public Decimal? AmountTotal { get; set; }
        public Decimal? Amount01 { get; set; }
        public Decimal? Amount02 { get; set; }
        public Decimal? Amount03 { get; set; }
        public Decimal? Amount04 { get; set; }
        public Decimal? Amount05 { get; set; }
        public Decimal? Amount06 { get; set; }
        public Decimal? Amount07 { get; set; }
        public Decimal? Amount08 { get; set; }
        public Decimal? Amount09 { get; set; }
        public Decimal? Amount10 { get; set; }
        public Decimal? Amount11 { get; set; }
        public Decimal? Amount12 { get; set; }
        public Decimal? Amount13 { get; set; }
        public Decimal? Amount14 { get; set; }
        public Decimal? Amount15 { get; set; }
        public Decimal? Amount16 { get; set; }
        public Decimal? Amount17 { get; set; }
        public Decimal? Amount18 { get; set; }
        public Decimal? Amount19 { get; set; }
        public Decimal? Amount20 { get; set; }
        public Decimal? Amount21 { get; set; }
        public Decimal? Amount22 { get; set; }
        public Decimal? Amount23 { get; set; }
        public Decimal? Amount24 { get; set; }
        /// <summary>
        /// DetailType, ReferenceId and ApprovalStatus are nullable, so rows without them carry
        /// null.
        /// </summary>
        public Int32? DetailType { get; set; }
        public Int32? ReferenceId { get; set; }
        public Int32? ApprovalStatus { get; set; }
    }
}
