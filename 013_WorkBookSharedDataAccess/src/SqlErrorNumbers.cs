/*
 * Holds SQL Server error numbers as named constants, so code can compare an exception's number
 * against a name instead of a bare literal. Truncation has two entries, 2628 and 8152. Duplicate
 * keys also have two: 2627 for a unique constraint and 2601 for a unique index.
 */
namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// https://docs.microsoft.com/en-us/previous-versions/sql/sql-server-2008-r2/cc645612(v=sql.105)?redirectedfrom=MSDN#error-message-severity-levels
    /// </summary>
    public static class SqlErrorNumbers
    {
        public const int TransactionDeadlocked = 1205;
        public const int DataWouldBeTruncated2 = 2628;
        public const int DataWouldBeTruncated = 8152;
        public const int ArithmeticOverflow = 8115;
        public const int IncorrectIncomingTabularDataStream = 8014;
        public const int UniqueConstraintViolation = 2627;
        public const int CannotInsertDuplicateKeyRowWithUniqueIndex = 2601;
        public const int LockRequestTimeoutPeriodExceeded = 1222;
        public const int ForeignKeyViolation = 547;
        public const int ExistingConnectionClosedByRemoteHost = 10054;
    }
}
