/*
 * Maps one row of the dbo.JobDriveReg table for LINQ to SQL, with one property per column. Each
 * property stores its value in a private field, and the Storage setting on each column lets LINQ
 * to SQL read and write that field directly. Each setter does nothing when the new value equals
 * the current one. When the value differs, the setter raises PropertyChanging, assigns the field
 * and then raises PropertyChanged with the property's name, so a change tracker can note the
 * entity before its data moves.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDriveReg")]
	public class JobDriveReg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This one shared instance, with an empty property name, is sent with every
		/// PropertyChanging event. Listeners learn only that this object is about to change, not
		/// which property, and no new args object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _LocA;
		
		private System.Nullable<int> _LocB;
		
		private System.DateTime _DriveDate;
		
		private int _RessID;
		
		private int _JobID;
		
		private bool _ReturnTo;
		
		private System.Nullable<decimal> _Distance;
		
		private decimal _DistanceUnitPayUser;
		
		private string _Comment;
		
		private bool _ApprovedUser;
		
		private System.Nullable<int> _DriveRegApprovedID;
		
		private System.DateTime _RegDate;
		
		private short _PaySettlementType;
		
		private System.Nullable<decimal> _DistanceOneWay;
		
		private bool _AllowEditDistance;
		
    
    public JobDriveReg()
		{
		}
		
		/// <summary>
		/// The database assigns the identity value, so LINQ to SQL leaves it out of the insert.
		/// AutoSync.OnInsert reads the generated value back into _ID after the insert, and because
		/// Storage is set, it writes the field rather than calling this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return early, so assigning the same ID raises no events and the row
				// is not marked as modified.
				if ((this._ID != value))
				{
					// PropertyChanging is raised before the assignment so that listeners still see
					// the old value in the field; reversing the order would hand them the new
					// value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocA", DbType="Int")]
		public System.Nullable<int> LocA
		{
			get
			{
				return this._LocA;
			}
			set
			{
				// Nullable comparison is lifted. null against null counts as equal and raises
				// nothing, while 5 against null counts as different and raises both events.
				if ((this._LocA != value))
				{
					this.SendPropertyChanging();
					this._LocA = value;
					this.SendPropertyChanged("LocA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocB", DbType="Int")]
		public System.Nullable<int> LocB
		{
			get
			{
				return this._LocB;
			}
			set
			{
				if ((this._LocB != value))
				{
					this.SendPropertyChanging();
					this._LocB = value;
					this.SendPropertyChanged("LocB");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and the field is a plain DateTime, so a new object holds
		/// DateTime.MinValue (year 1) until it is set. That value is below the SQL DateTime minimum
		/// of 1753, so DriveDate must be assigned before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveDate", DbType="DateTime NOT NULL")]
		public System.DateTime DriveDate
		{
			get
			{
				return this._DriveDate;
			}
			set
			{
				if ((this._DriveDate != value))
				{
					this.SendPropertyChanging();
					this._DriveDate = value;
					this.SendPropertyChanged("DriveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnTo", DbType="Bit NOT NULL")]
		public bool ReturnTo
		{
			get
			{
				return this._ReturnTo;
			}
			set
			{
				if ((this._ReturnTo != value))
				{
					this.SendPropertyChanging();
					this._ReturnTo = value;
					this.SendPropertyChanged("ReturnTo");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality is numeric, so setting 1.00m when 1.0m is stored counts as no change
		/// and raises no events. The column keeps four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		/// <summary>
		/// The field is a non-nullable decimal, so an object that never sets it stores 0 in this
		/// Money column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitPayUser", DbType="Money NOT NULL")]
		public decimal DistanceUnitPayUser
		{
			get
			{
				return this._DistanceUnitPayUser;
			}
			set
			{
				if ((this._DistanceUnitPayUser != value))
				{
					this.SendPropertyChanging();
					this._DistanceUnitPayUser = value;
					this.SendPropertyChanged("DistanceUnitPayUser");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents. Setting "abc" over "abc" is ignored, but null to "" counts
		/// as a change. The column holds at most 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="nvarchar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedUser", DbType="Bit NOT NULL")]
		public bool ApprovedUser
		{
			get
			{
				return this._ApprovedUser;
			}
			set
			{
				if ((this._ApprovedUser != value))
				{
					this.SendPropertyChanging();
					this._ApprovedUser = value;
					this.SendPropertyChanged("ApprovedUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegApprovedID", DbType="Int")]
		public System.Nullable<int> DriveRegApprovedID
		{
			get
			{
				return this._DriveRegApprovedID;
			}
			set
			{
				if ((this._DriveRegApprovedID != value))
				{
					this.SendPropertyChanging();
					this._DriveRegApprovedID = value;
					this.SendPropertyChanged("DriveRegApprovedID");
				}
			}
		}
		
		/// <summary>
		/// RegDate has the same NOT NULL DateTime rule as DriveDate and must be set before an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// A C# short maps to SQL SmallInt, so values are limited to -32768 through 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaySettlementType", DbType="SmallInt NOT NULL")]
		public short PaySettlementType
		{
			get
			{
				return this._PaySettlementType;
			}
			set
			{
				if ((this._PaySettlementType != value))
				{
					this.SendPropertyChanging();
					this._PaySettlementType = value;
					this.SendPropertyChanged("PaySettlementType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceOneWay", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> DistanceOneWay
		{
			get
			{
				return this._DistanceOneWay;
			}
			set
			{
				if ((this._DistanceOneWay != value))
				{
					this.SendPropertyChanging();
					this._DistanceOneWay = value;
					this.SendPropertyChanged("DistanceOneWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDistance", DbType="Bit NOT NULL")]
		public bool AllowEditDistance
		{
			get
			{
				return this._AllowEditDistance;
			}
			set
			{
				if ((this._AllowEditDistance != value))
				{
					this.SendPropertyChanging();
					this._AllowEditDistance = value;
					this.SendPropertyChanged("AllowEditDistance");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before assigning its field. It does nothing when no handler is
		/// attached. Because it is virtual, a subclass can change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new args carrying the property's name, so
		/// listeners can tell which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
