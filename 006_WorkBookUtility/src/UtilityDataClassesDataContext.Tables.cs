/*
 * LINQ to SQL mappings for four tables: application links, their parameters, domain verification
 * records and cache entries. Each property is bound to a column with a declared SQL type. The
 * integer identity keys are marked database-generated, so inserts leave them to SQL Server;
 * CacheEntry's key is a string that the caller supplies.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility
{
	// The tables of UtilityDataClassesDataContext whose entity classes the first commit lacks; the
	// columns are those that the OrmLite models of the same tables name (ApplicationLinkDto,
	// ApplicationLinkParameterDto in NotificationMailers, DomainVerification in the shared model,
	// and the cache table of the OrmLite cache client).

	[Table(Name="dbo.ApplicationLink")]
	public class ApplicationLink
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }

		/// <summary>
		/// The table column is named GUID, and this setting maps it to the Guid property.
		/// </summary>
		[Column(Name="GUID", DbType="UniqueIdentifier NOT NULL")]
		public Guid Guid { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime ExpirationDate { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int StructureId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int UserId { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool RequireLogin { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int Flags { get; set; }
	}

	[Table(Name="dbo.ApplicationLinkParameters")]
	public class ApplicationLinkParameter
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }

		/// <summary>
		/// No association is declared, so LINQ to SQL treats this as a plain int column.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int LinkId { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Name { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Value { get; set; }
	}

	[Table(Name="dbo.DomainVerification")]
	public class DomainVerification
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Name { get; set; }

		/// <summary>
		/// DatabaseContext.IsDomainVerified treats a domain as verified only when a row with its
		/// Name has Status 2.
		/// </summary>
		[Column(DbType="Int")]
		public int? Status { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string ValidationCode { get; set; }
	}

	[Table(Name="dbo.CacheEntry")]
	public class CacheEntry
	{
		/// <summary>
		/// The key is not generated: at most 255 characters and marked non-nullable.
		/// </summary>
		[Column(DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Data { get; set; }

		[Column(DbType="DateTime")]
		public DateTime? ExpiryDate { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime CreatedDate { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime ModifiedDate { get; set; }
	}
}
