/*
 * Maps each row of the dbo.ImpDimensionEmployee table to one object through LINQ to SQL column
 * attributes, and exposes RecId as the data-service key. Its columns hold a dimension number, an
 * employee number, a dimension value given by code and by nullable id, a nullable start date, two
 * bit flags and a nullable int. Each setter drops a value equal to the stored one; otherwise it
 * raises PropertyChanging, stores the value and raises PropertyChanged with the property's name.
 * The two protected virtual Send methods are the only places these events are raised.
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
	/// The model for the 'ImpDimensionEmployee' entity set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpDimensionEmployee")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public class ImpDimensionEmployee : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// This one instance is passed for every property, so a PropertyChanging listener cannot
		/// tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public ImpDimensionEmployee()
		{
		}
		
		private int _RecId;

		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the backing field is written, so a handler still sees the old value; with no
		/// handlers attached it does nothing.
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
				
		/// <summary>
		/// Identity primary key: the database assigns the value on insert, and AutoSync.OnInsert
		/// reads it back into _RecId afterwards.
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
				// The order is changing, then write, then changed; putting the write first would
				// hide the old value from PropertyChanging handlers.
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
		
		private int _EmployeeNumber;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeNumber", DbType="Int NOT NULL")]
		public int EmployeeNumber
		{
			get
			{
				return this._EmployeeNumber;
			}
			set
			{
				if ((this._EmployeeNumber != value))
				{
					this.SendPropertyChanging();
					this._EmployeeNumber = value;
					this.SendPropertyChanged("EmployeeNumber");
				}
			}
		}
		
		private string _DimensionValueCode;
			
		/// <summary>
		/// Unlike DimensionValueCode in ImpDimensionDetail, this column has no NOT NULL and no
		/// CanBeNull=false, so null is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionValueCode", DbType="NVarChar(100)")]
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
		
		private System.Nullable<int> _DimensionValueID;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionValueID", DbType="Int")]
		public System.Nullable<int> DimensionValueID
		{
			get
			{
				return this._DimensionValueID;
			}
			set
			{
				if ((this._DimensionValueID != value))
				{
					this.SendPropertyChanging();
					this._DimensionValueID = value;
					this.SendPropertyChanged("DimensionValueID");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _ValidFrom;

		/// <summary>
		/// SQL Server's Date type keeps no time of day, so any time part on the DateTime is not
		/// stored in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFrom", DbType="Date")]
		public System.Nullable<System.DateTime> ValidFrom
		{
			get
			{
				return this._ValidFrom;
			}
			set
			{
				// Both sides are nullable DateTime values: two nulls are equal and raise no
				// events, and two equal dates raise none either.
				if ((this._ValidFrom != value))
				{
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
				}
			}
		}
		
		private bool _DoDelete;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoDelete", DbType="Bit NOT NULL")]
		public bool DoDelete
		{
			get
			{
				return this._DoDelete;
			}
			set
			{
				if ((this._DoDelete != value))
				{
					this.SendPropertyChanging();
					this._DoDelete = value;
					this.SendPropertyChanged("DoDelete");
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
		
		private System.Nullable<int> _MainTableRecId;

		/// <summary>
		/// A nullable int column; a setter call that changes the value from null to a number, or
		/// back, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTableRecId", DbType="Int")]
		public System.Nullable<int> MainTableRecId
		{
			get
			{
				return this._MainTableRecId;
			}
			set
			{
				if ((this._MainTableRecId != value))
				{
					this.SendPropertyChanging();
					this._MainTableRecId = value;
					this.SendPropertyChanged("MainTableRecId");
				}
			}
		}
	}
}
