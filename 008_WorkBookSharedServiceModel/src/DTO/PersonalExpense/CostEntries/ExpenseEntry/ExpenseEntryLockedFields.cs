/*
 * Maps table ExpenseEntryReadOnlyFields. Each row ties one ExpenseEntry id to a Binding string,
 * and because only Id is the key, one entry can have several rows.
 */
using System;
using ServiceStack.OrmLite;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    [Alias("ExpenseEntryReadOnlyFields")]
    public class ExpenseEntryLockedFields
    {
        [PrimaryKey]
        [AutoIncrement]
        public Int32 Id { get; set; }
        [ForeignKeyInformation(typeof(ExpenseEntry))]
        public Int32 ExpenseEntryId { get; set; }
        public string Binding { get; set; }
    }
}
