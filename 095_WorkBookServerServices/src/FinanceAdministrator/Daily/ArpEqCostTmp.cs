/*
 * Maps each row of dbo.ArpEqCostTmp to an object for LINQ to SQL, using the same pattern as the
 * other mapped classes here: Storage fields, setters that compare before they notify, and shared
 * empty PropertyChanging arguments. Its identity is the pair OwnerEmpId and ArpTransID, not the
 * database-generated RecId, so a DataContext treats two objects with the same pair as the same
 * row.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpEqCostTmp")]
	public class ArpEqCostTmp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _OwnerEmpId;
		
		private System.Nullable<int> _CostId;
		
		private int _ArpTransID;
		
		private bool _Invalid;
		
		private System.Nullable<int> _SessionID;
		
    public ArpEqCostTmp()
    {
    }
		#region Properties
		
		/// <summary>
		/// The database fills RecId, but it is not part of the key. It is not written from this
		/// object, and AutoSync.Always reloads it from the row after every insert and every update,
		/// so any value set in code is replaced after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// OwnerEmpId is the first half of the composite key, with ArpTransID below. LINQ to SQL
		/// does not allow a key member of a tracked object to change, so set both before the object
		/// is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostId", DbType="Int")]
		public System.Nullable<int> CostId
		{
			get
			{
				return this._CostId;
			}
			set
			{
				// The lifted != treats null and null as equal, so null to null raises nothing,
				// while null to 7 raises both events.
				if ((this._CostId != value))
				{
					this.SendPropertyChanging();
					this._CostId = value;
					this.SendPropertyChanged("CostId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpTransID
		{
			get
			{
				return this._ArpTransID;
			}
			set
			{
				if ((this._ArpTransID != value))
				{
					this.SendPropertyChanging();
					this._ArpTransID = value;
					this.SendPropertyChanged("ArpTransID");
				}
			}
		}
		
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
