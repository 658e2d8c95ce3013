namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Names of stored procedures called through Db.SqlProc with ToString(); each member is named as the procedure
	/// (dbo.SysTaskColorReIndex, which 095 names). The tree gives no values: own values.
	/// </summary>
	public enum StoredProcedureName
	{
		SysTaskColorReIndex = 1
	}
}
