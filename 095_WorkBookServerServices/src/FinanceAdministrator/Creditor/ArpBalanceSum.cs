/*
 * Maps rows of the dbo.ArpBalanceSum table for LINQ to SQL: a company id and an account id, both
 * required integers, plus two nullable money amounts. Each property setter writes its field only
 * when the new value differs and raises no change events.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// LINQ to SQL fills the private field named in each Storage setting directly when reading
	/// rows, so the setter logic does not run during materialization.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ArpBalanceSum")]
	public class ArpBalanceSum
	{


		private int _CompId;

		private int _ArpAccId;

		/// <summary>
		/// Nullable because the Money columns allow NULL, so a missing amount stays distinct from
		/// zero.
		/// </summary>
		private System.Nullable<decimal> _RemAmtDue;

		private System.Nullable<decimal> _RemAmtTotal;

		public ArpBalanceSum()
		{
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this._CompId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", DbType = "Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this._ArpAccId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemAmtDue", DbType = "Money")]
		public System.Nullable<decimal> RemAmtDue
		{
			get
			{
				return this._RemAmtDue;
			}
			set
			{
				if ((this._RemAmtDue != value))
				{
					this._RemAmtDue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemAmtTotal", DbType = "Money")]
		public System.Nullable<decimal> RemAmtTotal
		{
			get
			{
				return this._RemAmtTotal;
			}
			set
			{
				if ((this._RemAmtTotal != value))
				{
					this._RemAmtTotal = value;
				}
			}
		}
	}
}
