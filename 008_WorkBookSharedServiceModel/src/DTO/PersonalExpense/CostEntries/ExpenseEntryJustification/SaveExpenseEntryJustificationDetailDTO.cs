/*
 * Save-side counterpart of ExpenseEntryJustificationDetailDTO, carrying only the field id and its
 * three typed values, with no label, mandatory flag or description.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustificationTemplate; (namespace held by no part)
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification
{
    [DatabaseTable(false)]
    public class SaveExpenseEntryJustificationDetailDTO
    {
        /// <summary>
        /// FieldId says which field the values belong to.
        /// </summary>
        public Shared.Constants.ExpenseEntryJustificationField FieldId { get; set; }
        public string TextValue {get;set;}
        public decimal? NumericValue { get; set; }
        public DateTime? DateValue { get; set; }
    }
}
