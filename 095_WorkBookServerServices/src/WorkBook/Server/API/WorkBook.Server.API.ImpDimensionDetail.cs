/*
 * Maps each row of the dbo.ImpDimensionDetail table to one object through LINQ to SQL column
 * attributes, and exposes RecId as the data-service key. Every property setter follows the same
 * pattern: it ignores a value equal to the stored one; otherwise it raises PropertyChanging,
 * writes the backing field, then raises PropertyChanged with the property's name. A change tracker
 * or bound view subscribed to these events therefore hears of each real edit before and after it
 * happens. The two Send methods are the only places the events are raised, so subclasses can
 * override them to hook every property at once.
 */
namespace WorkBook.Server.API
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The model for the 'ImpDimensionDetail' entity set.
	/// </summary>
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpDimensionDetail")]
	public class ImpDimensionDetail : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One static instance is shared by every setter of every object, so PropertyChanging does
		/// not tell listeners which property is changing; they must get the name from the
		/// PropertyChanged event that follows.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public ImpDimensionDetail()
		{
		}

		/// <summary>
		/// Holds the value that the database generates for the identity primary key.
		/// </summary>
		private int _RecId;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Copies nothing and raises nothing when no handler is attached; setters call it before
		/// they write the field so that listeners can still read the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is made on each call because, unlike the changing event, this one
		/// carries the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The database fills this column on insert, and AutoSync.OnInsert copies the new value
		/// back into _RecId after the insert.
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
				// Setting the same value, for example 7 when 7 is stored, skips both events, so
				// rewriting an unchanged value raises no notification.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		private int _DimensionNumber;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionNumber", DbType="Int NOT NULL")]
		public int DimensionNumber
		{
			get
			{
				return this._DimensionNumber;
			}
			set
			{
				if ((this._DimensionNumber != value))
				{
					this.SendPropertyChanging();
					this._DimensionNumber = value;
					this.SendPropertyChanged("DimensionNumber");
				}
			}
		}
		
		private string _DimensionValueCode;
		
		/// <summary>
		/// The column is NOT NULL and marked CanBeNull=false, unlike CompanyID and
		/// MainTableDimDtlID, which map to nullable int columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionValueCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DimensionValueCode
		{
			get
			{
				return this._DimensionValueCode;
			}
			set
			{
				if ((this._DimensionValueCode != value))
				{
					this.SendPropertyChanging();
					this._DimensionValueCode = value;
					this.SendPropertyChanged("DimensionValueCode");
				}
			}
		}
		
		private string _DimensionValueName;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionValueName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimensionValueName
		{
			get
			{
				return this._DimensionValueName;
			}
			set
			{
				if ((this._DimensionValueName != value))
				{
					this.SendPropertyChanging();
					this._DimensionValueName = value;
					this.SendPropertyChanged("DimensionValueName");
				}
			}
		}

		private bool _IsActive;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		private System.Nullable<int> _CompanyID;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int")]
		public System.Nullable<int> CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				// Nullable comparison: null against 5 counts as different and raises both events,
				// while null against null counts as equal and raises none.
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		private bool _IsCreated;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}
		
		private System.Nullable<int> _MainTableDimDtlID;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTableDimDtlID", DbType="Int")]
		public System.Nullable<int> MainTableDimDtlID
		{
			get
			{
				return this._MainTableDimDtlID;
			}
			set
			{
				if ((this._MainTableDimDtlID != value))
				{
					this.SendPropertyChanging();
					this._MainTableDimDtlID = value;
					this.SendPropertyChanged("MainTableDimDtlID");
				}
			}
		}
	}
}
