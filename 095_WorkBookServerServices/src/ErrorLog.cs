/*
 * Maps dbo.ErrorLog rows for LINQ to SQL as plain properties, without change notification.
 */
namespace WorkBook.Server.Services
{
	using System;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A row of dbo.ErrorLog: an error a domain service logged (WorkBookDomainService.LogError).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ErrorLog")]
	public partial class ErrorLog
	{
		/// <summary>
		/// The database assigns Id, and AutoSync.OnInsert reads it back on insert, so after
		/// SubmitChanges the object holds its new identity.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string ErrorMessage { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string StackTrace { get; set; }

		/// <summary>
		/// The column is NOT NULL and the property is not nullable, so a TimeOfOccurrence left at
		/// its default lies below the SQL datetime range and the insert fails.
		/// </summary>
		[Column(DbType="DateTime NOT NULL")]
		public DateTime TimeOfOccurrence { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int UserID { get; set; }

		[Column(DbType="NVarChar(255)")]
		public string ClientAppName { get; set; }

		[Column(DbType="NVarChar(50)")]
		public string ClientAppVersion { get; set; }

		[Column(DbType="NVarChar(50)")]
		public string ClientIP { get; set; }

		[Column(DbType="NVarChar(255)")]
		public string SessionID { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int wbMsgID { get; set; }
	}
}
