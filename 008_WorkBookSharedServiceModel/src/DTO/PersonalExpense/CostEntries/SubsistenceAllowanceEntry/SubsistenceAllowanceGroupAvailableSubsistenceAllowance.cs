/*
 * Gives the row shape returned by the database function named in DatabaseFunctionOutput. Each row
 * holds an allowance id, read from column SubsistenceAllowanceId and typed int through the Id
 * alias, plus a comment.
 */
using System;
using ServiceStack.DataAnnotations;
using Id = System.Int32;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [DatabaseFunctionOutput("SubsistenceAllowanceGrpAvailableSubsistenceAllowance")]
    public class SubsistenceAllowanceGroupAvailableSubsistenceAllowance
    {
        [PrimaryKey]
        [Alias("SubsistenceAllowanceId")]
        [AutoIncrement]
        public Id Id { get; set; }

        public string Comment { get; set; }
    }
}
