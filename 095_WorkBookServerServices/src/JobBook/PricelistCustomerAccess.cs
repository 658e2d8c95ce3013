/*
 * Maps rows of dbo.PricelistCustomerAccess, each pairing a CustomerId with a PricelistId. Both ids
 * are plain nullable columns with no associations, so this class does not check either id or
 * prevent duplicate pairs. RecordId is the key generated by the database. Setters raise the paired
 * change events only when a value actually differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistCustomerAccess")]
	public class PricelistCustomerAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This shared instance has no property name and serves every PropertyChanging event from
		/// this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The key is generated by the database and holds 0 on a new object until AutoSync.OnInsert
		/// copies back the inserted value.
		/// </summary>
		private int _RecordId;
		
		/// <summary>
		/// Either id may be null, so a row can name a customer without a price list, or the
		/// reverse.
		/// </summary>
		private System.Nullable<int> _CustomerId;
		
		private System.Nullable<int> _PricelistId;
		
		public PricelistCustomerAccess()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="Int")]
		public System.Nullable<int> CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistId", DbType="Int")]
		public System.Nullable<int> PricelistId
		{
			get
			{
				return this._PricelistId;
			}
			set
			{
				// Nullable comparison counts null as equal to null, so clearing an id that is
				// already null raises no events.
				if ((this._PricelistId != value))
				{
					this.SendPropertyChanging();
					this._PricelistId = value;
					this.SendPropertyChanged("PricelistId");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
