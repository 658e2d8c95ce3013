/*
 * Maps each row of dbo.ArpEqTmp to an object for LINQ to SQL, with the key in the identity column
 * RecId and every other member a plain column. LINQ to SQL fills the private fields named in each
 * Storage setting directly. Caller code uses the setters, which raise PropertyChanging and
 * PropertyChanged only when the new value differs. Unlike in ArpEqCostTmp in this namespace,
 * OwnerEmpId is not a key here, so LINQ to SQL does not use it to identify rows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Data.Common;
using System.Data.OleDb;




namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpEqTmp")]
	public class ArpEqTmp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _OwnerEmpId;
		
		private int _CrArpTransId;
		
		private int _DbArpTransId;
		
		private System.Nullable<System.DateTime> _EqDate;
		
		private decimal _SettleAmt;
		
		private bool _Invalid;
		
		private System.Nullable<int> _SessionID;
		
    public ArpEqTmp()
    {
    }
		#region Properties
		
		/// <summary>
		/// The database assigns RecId on insert. AutoSync.OnInsert copies it back once
		/// SubmitChanges has inserted the row, so a new object reads 0 before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerEmpId", DbType="Int NOT NULL")]
		public int OwnerEmpId
		{
			get
			{
				return this._OwnerEmpId;
			}
			set
			{
				if ((this._OwnerEmpId != value))
				{
					this.SendPropertyChanging();
					this._OwnerEmpId = value;
					this.SendPropertyChanged("OwnerEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrArpTransId", DbType="Int NOT NULL")]
		public int CrArpTransId
		{
			get
			{
				return this._CrArpTransId;
			}
			set
			{
				if ((this._CrArpTransId != value))
				{
					this.SendPropertyChanging();
					this._CrArpTransId = value;
					this.SendPropertyChanged("CrArpTransId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbArpTransId", DbType="Int NOT NULL")]
		public int DbArpTransId
		{
			get
			{
				return this._DbArpTransId;
			}
			set
			{
				if ((this._DbArpTransId != value))
				{
					this.SendPropertyChanging();
					this._DbArpTransId = value;
					this.SendPropertyChanged("DbArpTransId");
				}
			}
		}
		
		/// <summary>
		/// EqDate is the only nullable date here. The lifted != treats two nulls as equal, so
		/// clearing a date that is already null raises no events, while going from null to any date
		/// raises both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EqDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EqDate
		{
			get
			{
				return this._EqDate;
			}
			set
			{
				if ((this._EqDate != value))
				{
					this.SendPropertyChanging();
					this._EqDate = value;
					this.SendPropertyChanged("EqDate");
				}
			}
		}
		
		/// <summary>
		/// SettleAmt goes to a Decimal(18,2) column, so the row keeps only two decimal places.
		/// Decimal equality ignores scale, so assigning 3.50m over 3.5m counts as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Decimal(18,2) NOT NULL")]
		public decimal SettleAmt
		{
			get
			{
				return this._SettleAmt;
			}
			set
			{
				if ((this._SettleAmt != value))
				{
					this.SendPropertyChanging();
					this._SettleAmt = value;
					this.SendPropertyChanged("SettleAmt");
				}
			}
		}
		
		/// <summary>
		/// Invalid is NOT NULL and a new object starts at false, so an inserted row gets false
		/// unless this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invalid", DbType="Bit NOT NULL")]
		public bool Invalid
		{
			get
			{
				return this._Invalid;
			}
			set
			{
				if ((this._Invalid != value))
				{
					this.SendPropertyChanging();
					this._Invalid = value;
					this.SendPropertyChanged("Invalid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionID", DbType="Int")]
		public System.Nullable<int> SessionID
		{
			get
			{
				return this._SessionID;
			}
			set
			{
				if ((this._SessionID != value))
				{
					this.SendPropertyChanging();
					this._SessionID = value;
					this.SendPropertyChanged("SessionID");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can change how notifications are raised; every
		/// setter calls this just before an effective change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
