/*
 * Maps rows of dbo.ArpAccount for LINQ to SQL under the class name SalesTaxArpAccount. It exposes
 * the database-generated ArpAccId, the ArpAccNo text, CompId, an optional SalesTaxCodeId and the
 * integer ArpAccType. As in the other entities, each setter raises PropertyChanging, stores the
 * value and raises PropertyChanged, and does nothing when the new value equals the stored one.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public class SalesTaxArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private int _CompId;
		
		private System.Nullable<int> _SalesTaxCodeId;
		
		private int _ArpAccType;
		
		public SalesTaxArpAccount()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the nvarchar(50) column as non-nullable for LINQ to SQL, matching
		/// the NOT NULL in DbType. The backing field is still null on a freshly constructed object
		/// until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				// String inequality compares contents, not references. Replacing "A1" with a
				// different string instance holding "A1" raises no events and leaves the row
				// unmodified.
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCodeId", DbType="Int")]
		public System.Nullable<int> SalesTaxCodeId
		{
			get
			{
				return this._SalesTaxCodeId;
			}
			set
			{
				if ((this._SalesTaxCodeId != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxCodeId = value;
					this.SendPropertyChanged("SalesTaxCodeId");
				}
			}
		}
		
		/// <summary>
		/// Stored as a raw integer; this class does not define what its values mean.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
				}
			}
		}
		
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
				// Handlers run synchronously, in subscription order, before the setter returns.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
