/*
 * Holds one row of a LINQ to SQL query result with four mapped columns: two strings, a nullable
 * int and a nullable decimal. Each ColumnAttribute names a backing field as Storage, so LINQ to
 * SQL fills the fields directly when it builds rows. The setters store only values that differ and
 * raise no change events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;



namespace WorkBook.Server.Services.DashBoard
{
	public class DashBoardTimeregDistributionResult
	{

		private string _GraphType;

		/// <summary>
		/// Nullable, so a database NULL arrives as null rather than zero.
		/// </summary>
		private System.Nullable<int> _CType;

		private string _Descr;

		private System.Nullable<decimal> _Hrs;

		public DashBoardTimeregDistributionResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GraphType", DbType="nvarchar(128)")]
		public string GraphType
		{
			get
			{
				return this._GraphType;
			}
			set
			{
				if ((this._GraphType != value))
				{
					this._GraphType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CType", DbType="Int")]
		public System.Nullable<int> CType
		{
			get
			{
				return this._CType;
			}
			set
			{
				if ((this._CType != value))
				{
					this._CType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(250)")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this._Descr = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				// An unchanged value skips the assignment, and nothing else happens either way.
				if ((this._Hrs != value))
				{
					this._Hrs = value;
				}
			}
		}
	}
}
