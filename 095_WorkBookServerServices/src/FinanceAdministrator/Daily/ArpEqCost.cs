/*
 * Maps each row of the dbo.ArpEqCost table to an object that LINQ to SQL can load, track and save.
 * Every ColumnAttribute names a Storage field, so LINQ to SQL writes the private fields directly
 * when it loads a row, and loading raises no events. Caller code goes through the setters instead.
 * Each setter skips equal values and otherwise raises PropertyChanging before the write and
 * PropertyChanged after it. A tracking DataContext uses PropertyChanging to snapshot the original
 * values it later compares when it builds an UPDATE.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpEqCost")]
	public class ArpEqCost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification of every ArpEqCost, so no arguments object is allocated per change, and a
		/// listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpEqCostId;
		
		private int _CompId;
		
		private string _ArpEqCostCd;
		
		private string _Title;
		
		private System.Nullable<int> _AccId;
		
		private decimal _MaxAmount;
		
		private bool _AdminOnly;
		
		private int _ArpScope;
		
		private System.Nullable<int> _TmpId;
		
		private decimal _MaxPct;
		
    public ArpEqCost()
    {
    }
		#region Properties
		
		/// <summary>
		/// The key is an identity column, so no value is sent for it on insert. AutoSync.OnInsert
		/// copies the number the database assigned back into _ArpEqCostId after SubmitChanges, so a
		/// new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEqCostId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpEqCostId
		{
			get
			{
				return this._ArpEqCostId;
			}
			set
			{
				// Raising PropertyChanging before the assignment lets a tracking DataContext
				// record the old value first; swapping the order would make it record the new one.
				// Setting an equal value raises nothing.
				if ((this._ArpEqCostId != value))
				{
					this.SendPropertyChanging();
					this._ArpEqCostId = value;
					this.SendPropertyChanged("ArpEqCostId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and CanBeNull is false, but the empty constructor leaves the
		/// string null. A new object therefore needs a code of at most 10 characters before it is
		/// inserted, and Title below needs a value too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEqCostCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpEqCostCd
		{
			get
			{
				return this._ArpEqCostCd;
			}
			set
			{
				if ((this._ArpEqCostCd != value))
				{
					this.SendPropertyChanging();
					this._ArpEqCostCd = value;
					this.SendPropertyChanged("ArpEqCostCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal MaxAmount
		{
			get
			{
				return this._MaxAmount;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 5.00m over 5.0m counts as no
				// change: no events fire and the field keeps its old scale.
				if ((this._MaxAmount != value))
				{
					this.SendPropertyChanging();
					this._MaxAmount = value;
					this.SendPropertyChanged("MaxAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminOnly", DbType="Bit NOT NULL")]
		public bool AdminOnly
		{
			get
			{
				return this._AdminOnly;
			}
			set
			{
				if ((this._AdminOnly != value))
				{
					this.SendPropertyChanging();
					this._AdminOnly = value;
					this.SendPropertyChanged("AdminOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpScope", DbType="Int NOT NULL")]
		public int ArpScope
		{
			get
			{
				return this._ArpScope;
			}
			set
			{
				if ((this._ArpScope != value))
				{
					this.SendPropertyChanging();
					this._ArpScope = value;
					this.SendPropertyChanged("ArpScope");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPct", DbType="Decimal(18,2) NOT NULL")]
		public decimal MaxPct
		{
			get
			{
				return this._MaxPct;
			}
			set
			{
				if ((this._MaxPct != value))
				{
					this.SendPropertyChanging();
					this._MaxPct = value;
					this.SendPropertyChanged("MaxPct");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
