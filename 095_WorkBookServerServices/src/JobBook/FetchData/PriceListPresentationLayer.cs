/*
 * Maps each row of the dbo.PricelistPresentationLayer table to an object with a database-generated
 * key and four nullable integer columns, so LINQ to SQL can load, track and save it. Each property
 * setter passes a new value through the same sequence: a partial hook, a PropertyChanging event,
 * the field write, a PropertyChanged event naming the property, and a second hook. Subscribers
 * such as a change-tracking DataContext use the changing event to record the old state before it
 * is overwritten.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistPresentationLayer")]
	public partial class PriceListPresentationLayer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise in this class, so no
		/// allocation happens per change, but handlers cannot tell from it which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key; it stays 0 on a new object until an insert,
		/// after which AutoSync.OnInsert copies the database-assigned value back into it.
		/// </summary>
		private int _RecordId;
		
		private System.Nullable<int> _PriceListId;
		
		private System.Nullable<int> _EmployeeGroupingType;
		
		private System.Nullable<int> _EmployeeGroupingId;
		
		private System.Nullable<int> _ActivityId;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no implementation are removed by the language along with every call
		/// to them, so these cost nothing unless another part of the class defines them.
		/// </summary>
		partial void OnCreated();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnPriceListIdChanging(System.Nullable<int> value);
		partial void OnPriceListIdChanged();
		partial void OnEmployeeGroupingTypeChanging(System.Nullable<int> value);
		partial void OnEmployeeGroupingTypeChanged();
		partial void OnEmployeeGroupingIdChanging(System.Nullable<int> value);
		partial void OnEmployeeGroupingIdChanged();
		partial void OnActivityIdChanging(System.Nullable<int> value);
		partial void OnActivityIdChanged();
		#endregion
		
		/// <summary>
		/// OnCreated is the only work done here, so RecordId starts at 0 and all nullable columns
		/// start as null.
		/// </summary>
		public PriceListPresentationLayer()
		{
			OnCreated();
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
				// Setting the same value again raises nothing; otherwise the changing event fires
				// before the field is written so a tracker can capture the original, and the
				// changed event fires only after the write.
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", DbType="Int")]
		public System.Nullable<int> PriceListId
		{
			get
			{
				return this._PriceListId;
			}
			set
			{
				// Lifted nullable comparison: null to 5 counts as a change and raises both events,
				// while null to null does not.
				if ((this._PriceListId != value))
				{
					this.OnPriceListIdChanging(value);
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
					this.OnPriceListIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingType", DbType="Int")]
		public System.Nullable<int> EmployeeGroupingType
		{
			get
			{
				return this._EmployeeGroupingType;
			}
			set
			{
				if ((this._EmployeeGroupingType != value))
				{
					this.OnEmployeeGroupingTypeChanging(value);
					this.SendPropertyChanging();
					this._EmployeeGroupingType = value;
					this.SendPropertyChanged("EmployeeGroupingType");
					this.OnEmployeeGroupingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeGroupingId", DbType="Int")]
		public System.Nullable<int> EmployeeGroupingId
		{
			get
			{
				return this._EmployeeGroupingId;
			}
			set
			{
				if ((this._EmployeeGroupingId != value))
				{
					this.OnEmployeeGroupingIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeGroupingId = value;
					this.SendPropertyChanged("EmployeeGroupingId");
					this.OnEmployeeGroupingIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.OnActivityIdChanging(value);
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
					this.OnActivityIdChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Without subscribers nothing is raised, so a detached object simply updates its
			// field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new argument object carries the property name, unlike the shared changing
			// arguments.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
