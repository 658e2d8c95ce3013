/*
 * Maps each row of dbo.JobReqImportDataView to an object a LINQ to SQL DataContext can track. The
 * view has nine columns and is keyed on ReqId. Each column sits in a private field behind a
 * property whose setter follows one order: compare, raise PropertyChanging, store, raise
 * PropertyChanged. The setter does nothing when the value is unchanged. Because the old value is
 * announced before it is overwritten, a change tracker listening to PropertyChanging can note the
 * row as it was.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobReqImportDataView (dbo.JobReqImportDataView) of the JobPurchaseOrderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReqImportDataView")]
	public partial class JobReqImportDataView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// every row of this type, so raising the event allocates nothing. Listeners learn only
		/// that some column is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CurrencyCode;

		private string _JobText;

		/// <summary>
		/// Backed by a Money NOT NULL column, so this is a plain decimal that can never hold null.
		/// A new object starts at 0 until a value is set.
		/// </summary>
		private decimal _ReqCostCurr;

		private int _ReqId;

		private string _ReqStatIcon;

		private string _ReqTitle;

		private int _ResId;

		private string _RessNavn;

		private string _VendorName;

		public JobReqImportDataView()
		{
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
				// The != check makes a repeat assignment silent: setting the same text again,
				// compared by value, raises neither event and gives the change tracker nothing to
				// record.
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(521)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCostCurr", DbType="Money NOT NULL")]
		public decimal ReqCostCurr
		{
			get
			{
				return this._ReqCostCurr;
			}
			set
			{
				if ((this._ReqCostCurr != value))
				{
					this.SendPropertyChanging();
					this._ReqCostCurr = value;
					this.SendPropertyChanged("ReqCostCurr");
				}
			}
		}

		/// <summary>
		/// ReqId is the only key. When object tracking is on, rows read with the same ReqId in one
		/// DataContext resolve to the same object, so the view must yield at most one row per ReqId
		/// for every row to appear as its own object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}

		/// <summary>
		/// Marked CanBeNull=false to match its NOT NULL column. CurrencyCode, JobText, ReqTitle and
		/// RessNavn carry no such mark and may come back null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStatIcon", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ReqStatIcon
		{
			get
			{
				return this._ReqStatIcon;
			}
			set
			{
				if ((this._ReqStatIcon != value))
				{
					this.SendPropertyChanging();
					this._ReqStatIcon = value;
					this.SendPropertyChanged("ReqStatIcon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqTitle", DbType="NVarChar(255)")]
		public string ReqTitle
		{
			get
			{
				return this._ReqTitle;
			}
			set
			{
				if ((this._ReqTitle != value))
				{
					this.SendPropertyChanging();
					this._ReqTitle = value;
					this.SendPropertyChanged("ReqTitle");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255)")]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				if ((this._VendorName != value))
				{
					this.SendPropertyChanging();
					this._VendorName = value;
					this.SendPropertyChanged("VendorName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter calls this before the field changes. With no subscriber, the null check
		/// skips the call instead of throwing.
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
