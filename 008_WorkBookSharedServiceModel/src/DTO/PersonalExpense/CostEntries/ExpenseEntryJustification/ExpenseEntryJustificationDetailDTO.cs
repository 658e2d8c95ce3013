/*
 * Marked DatabaseTable(false); describes one justification field: which field it is, its label,
 * whether it is mandatory, its description, and its value in one of three typed slots.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustificationTemplate; (namespace held by no part)
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification
{
    [DatabaseTable(false)]
    public class ExpenseEntryJustificationDetailDTO
    {
        public Shared.Constants.ExpenseEntryJustificationField FieldId {get;set;}
        public string Label { get; set;}
        public bool IsMandatory { get; set; }
        /// <summary>
        /// Text, number and date slots are kept apart so a field keeps its own type; each slot may
        /// be null.
        /// </summary>
        public string TextValue {get;set;}
        public decimal? NumericValue {get;set;}
        public DateTime? DateValue {get;set;}
        public string Description { get; set;}
    }
}
