/*
 * Holds the header row of one bank reconciliation, stored in BankReconciliationHdr.
 * BankReconciliation lines point at it through BankReconcileHeaderId, and it in turn points at a
 * Bank and at the registering employee.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration // Path to API
{
    using Core;
    using DTO.Core;
    using ServiceStack.DataAnnotations;
    using System;
    using Attributes;
    using Constants;
    using ShouldSerialize;

    [Alias("BankReconciliationHdr")]
    public class BankReconciliationHeader
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BankReconcileHdrId")]
        public int Id { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }

        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Opening and closing amounts. Both are nullable, as are PrimoDate and LatestDate, so a
        /// header can exist before any amounts are known.
        /// </summary>
        public decimal? PrimoAmount { get; set; }
        public decimal? UltimoAmount { get; set; }

        public DateTime? LatestDate { get; set; }

        [ForeignKeyInformation(typeof(Bank), nameof(Bank.Id))]
        public int? BankId { get; set; }

        public DateTime? PrimoDate { get; set; }

        [Alias("BankStatementNo")]
        public int? BankStatementNumber { get; set; }

    }
}
