/*
 * Maps one row of dbo.BillableCustomerOpenPriceEstimates to an object for LINQ to SQL, with one
 * property per column, and reports each change to listeners. Each setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging, store the value, then
 * raise PropertyChanged with the property's name, so a change tracker listening to these events
 * sees the object both before and after the write. Setting a property to the value it already
 * holds raises nothing.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Open price estimate of a billable customer (dbo.BillableCustomerOpenPriceEstimates, the source 008's BillableJobsVisualization reads) of the ConversationFollowupDataClassesDataContext; members, lengths and key as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillableCustomerOpenPriceEstimates")]
	public partial class BillableCustomerOpenPriceEstimate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no setter allocates arguments for it. Listeners learn only that some property is about
		/// to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields named in each ColumnAttribute's Storage; LINQ to SQL writes them directly
		/// when it loads a row, so loading raises none of the setters' events.
		/// </summary>
		private System.Nullable<decimal> _AmtNet;

		private string _CurrencyCode;

		private int _CustId;

		private string _CustName;

		private string _HasApproved;

		private string _HasNotApproved;

		private int _JobID;

		private string _JobName;

		private int _JobStatusID;

		private int _PriceId;

		private string _ResponsibleName;

		private System.Nullable<int> _ResponsibleResouceId;

		private int _Stat;

		private string _StatusDescr;

		private string _StatusIcon;

		public BillableCustomerOpenPriceEstimate()
		{
		}

		/// <summary>
		/// Money maps to decimal. The type is nullable because the column has no NOT NULL, so a row
		/// without an amount reads as null rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Money")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and null against 0 as
				// different, so clearing an amount of 0 still raises both events.
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				// String inequality compares by value, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		/// <summary>
		/// An Int NOT NULL column maps to a plain int; before a row is loaded the field holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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

		/// <summary>
		/// CanBeNull=false marks the column as required for LINQ to SQL, even though the C# string
		/// type still admits null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", DbType="NVarChar(MAX)")]
		public string HasApproved
		{
			get
			{
				return this._HasApproved;
			}
			set
			{
				if ((this._HasApproved != value))
				{
					this.SendPropertyChanging();
					this._HasApproved = value;
					this.SendPropertyChanged("HasApproved");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
		public string HasNotApproved
		{
			get
			{
				return this._HasNotApproved;
			}
			set
			{
				if ((this._HasNotApproved != value))
				{
					this.SendPropertyChanging();
					this._HasNotApproved = value;
					this.SendPropertyChanged("HasNotApproved");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}

		/// <summary>
		/// PriceId is the only member marked IsPrimaryKey, so with object tracking on, LINQ to SQL
		/// identifies rows of this class by it; two rows with the same PriceId resolve to one
		/// object within a context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="NVarChar(255)")]
		public string ResponsibleName
		{
			get
			{
				return this._ResponsibleName;
			}
			set
			{
				if ((this._ResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleName = value;
					this.SendPropertyChanged("ResponsibleName");
				}
			}
		}

		/// <summary>
		/// With no Name in the attribute, the column name is taken from the property name, so
		/// renaming this property would change the column it reads. Int without NOT NULL means a
		/// row with no value here reads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResouceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResouceId
		{
			get
			{
				return this._ResponsibleResouceId;
			}
			set
			{
				if ((this._ResponsibleResouceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResouceId = value;
					this.SendPropertyChanged("ResponsibleResouceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDescr", DbType="NVarChar(1000)")]
		public string StatusDescr
		{
			get
			{
				return this._StatusDescr;
			}
			set
			{
				if ((this._StatusDescr != value))
				{
					this.SendPropertyChanging();
					this._StatusDescr = value;
					this.SendPropertyChanged("StatusDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusIcon", DbType="NVarChar(28)")]
		public string StatusIcon
		{
			get
			{
				return this._StatusIcon;
			}
			set
			{
				if ((this._StatusIcon != value))
				{
					this.SendPropertyChanging();
					this._StatusIcon = value;
					this.SendPropertyChanged("StatusIcon");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes. The null check is needed because an event with no
		/// subscribers is null.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new arguments on each call, carrying the property name, unlike the shared empty
		/// arguments used for PropertyChanging.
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
