/*
 * Maps dbo.EmpListBasic rows as private fields behind pass-through properties, with EmpId as both
 * the LINQ to SQL primary key and the entity [Key]. LINQ to SQL writes the Storage fields directly
 * when it builds an object from a row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.EmpListBasic as the client's WorkBook.Server.Services.Todo.Approval.TaskDoneApprovalDomainContext reads it (written from its proxy entity WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.EmpListBasic).
	/// </summary>
	[Table(Name="dbo.EmpListBasic")]
	public class EmpListBasic
	{
		private int _EmpId;

		private string _EmpName;

		private bool _IsActive;

		private string _ResIni;

		/// <summary>
		/// SortOrder is declared Int NOT NULL, so a NULL from the database cannot be loaded into
		/// it. The nullable UserAcountType below can hold a NULL.
		/// </summary>
		private int _SortOrder;

		private int? _UserAcountType;

		[Key]
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}

		/// <summary>
		/// Each NVarChar(MAX) column here maps to a string that may be null.
		/// </summary>
		[Column(Storage="_EmpName", DbType="NVarChar(MAX)")]
		public string EmpName
		{
			get { return this._EmpName; }
			set { this._EmpName = value; }
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}

		[Column(Storage="_ResIni", DbType="NVarChar(MAX)")]
		public string ResIni
		{
			get { return this._ResIni; }
			set { this._ResIni = value; }
		}

		[Column(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get { return this._SortOrder; }
			set { this._SortOrder = value; }
		}

		[Column(Storage="_UserAcountType", DbType="Int")]
		public int? UserAcountType
		{
			get { return this._UserAcountType; }
			set { this._UserAcountType = value; }
		}
	}
}
