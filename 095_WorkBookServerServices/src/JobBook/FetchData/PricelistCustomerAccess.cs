/*
 * Maps rows of dbo.PricelistCustomerAccess for LINQ to SQL, each pairing an optional CustomerId
 * with an optional PricelistId under a database-generated RecordId. Both links are plain nullable
 * integers, so a row may name a customer, a price list, either one or neither. The class enforces
 * no uniqueness across rows.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistCustomerAccess")]
	public class PriceListCustomerAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RecordId;
		private System.Nullable<int> _CustomerId;
		private System.Nullable<int> _PricelistId;
		public PriceListCustomerAccess()
		{
        }
		/// <summary>
		/// RecordId is filled by the database on insert and synced back into _RecordId afterwards;
		/// a new instance holds 0 until then.
		/// </summary>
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
				// Assigning the same customer number again raises nothing, but changing 7 to null
				// raises both events.
				if ((this._CustomerId != value))
				{
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		/// <summary>
		/// The property and field are spelled PricelistId, unlike PriceList.PriceListId, and the
		/// event reports this exact spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistId", DbType="Int")]
		public System.Nullable<int> PricelistId
		{
			get
			{
				return this._PricelistId;
			}
			set
			{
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
		/// <summary>
		/// Setters call this before the field is overwritten, so a tracking listener can copy the
		/// original values first.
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
