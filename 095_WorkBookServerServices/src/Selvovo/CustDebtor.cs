/*
 * Maps each row of the dbo.CustDebtor table to a CustDebtor object for LINQ to SQL. The row's
 * identity is the combination of CustId, CompId and ArpAccId, so two objects with the same three
 * values stand for the same row, while RecId is a separate database-generated number outside the
 * key. The flags IsPrimary, IsBlocked and DeliveryDebtorOnly are plain non-null bits. As in
 * Currency, each setter skips unchanged values, raises PropertyChanging before storing and
 * PropertyChanged after, which lets a DataContext track edits before SubmitChanges.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustDebtor")]
	public class CustDebtor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances; it names no property, so changing listeners cannot tell
		/// which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;

		private int _CompId;

		private int _ArpAccId;

		private bool _IsPrimary;

		private bool _IsBlocked;

		private int _RecId;

		private bool _DeliveryDebtorOnly;

		public CustDebtor()
		{
		}
		
		/// <summary>
		/// First of three primary key columns; no single one of CustId, CompId or ArpAccId
		/// identifies a row on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				// Same guard as the other setters: an unchanged value produces neither event.
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		/// <summary>
		/// RecId is an identity column but not part of the key; IsDbGenerated keeps it out of
		/// inserts, and AutoSync.Always re-reads it after every insert and update, so a new object
		/// shows 0 until SubmitChanges.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
		public bool DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check covers objects with no subscribers, such as ones never attached to a
		/// DataContext.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the field holds the new value, so handlers reading the property see
		/// the updated value.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
