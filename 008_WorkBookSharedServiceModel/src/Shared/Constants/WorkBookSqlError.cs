namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// SQL Server error numbers compared with SqlException.Number (written for the build from 092 BackgroundService;
	/// DeadLock is SQL Server's deadlock victim error, 1205, as 013 SqlErrorNumbers.TransactionDeadlocked).
	/// </summary>
	public enum WorkBookSqlError
	{
		DeadLock = 1205,
	}
}
