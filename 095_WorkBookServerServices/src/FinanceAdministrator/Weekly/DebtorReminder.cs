/*
 * Maps one row of dbo.DebtorReminder to a LINQ to SQL entity that the reminder service enumerates
 * to build its list of reminder runs; only the members marked as columns here are read from or
 * written to the table.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A debtor reminder run (dbo.DebtorReminder), listed by GetDebtorReminderData; columns as 008's DebtorReminder
    /// model names them.
    /// </summary>
    [Table(Name = "dbo.DebtorReminder")]
    public class DebtorReminder
    {
        /// <summary>
        /// The database assigns this identity on insert and LINQ to SQL reads it back at submit, so
        /// a new instance holds 0 until then.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
        public int DebtorReminderId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int")]
        public int? OperationNum { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OperationDate { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int OperationTypeId { get; set; }

        /// <summary>
        /// GetDebtorReminderData marks a run read-only when this is 40 or 90.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int Stat { get; set; }

        [Column(DbType = "Int")]
        public int? ApprResId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? ApprDate { get; set; }
    }
}
