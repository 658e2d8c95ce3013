/*
 * Maps each row of the dbo.JobMatExp table to one mutable object for LINQ to SQL, with one
 * property per column and the column's SQL type recorded in its Column attribute. Every setter
 * takes the same path. It ignores an assignment equal to the stored value. Otherwise it calls its
 * partial Changing hook with the proposed value, raises PropertyChanging, writes the backing
 * field, raises PropertyChanged with the property's name and finally calls its partial Changed
 * hook. The two Send methods at the end raise both events, and their order lets a change tracker
 * see the old value before it is replaced.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatExp")]
	public partial class JobMaterialExpense : INotifyPropertyChanging, INotifyPropertyChanged
	{

        /// <summary>
        /// One static argument object with an empty property name goes with every PropertyChanging
        /// event of every instance, so raising that event allocates nothing. A listener therefore
        /// learns that this object is about to change but not which property; PropertyChanged, by
        /// contrast, carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        /// <summary>
        /// Runs as the only step of the constructor. Like every partial method declared in this
        /// region, it has no body here, and C# drops a call to a partial method that has no
        /// implementing declaration, argument evaluation included, so these hooks cost nothing
        /// unless implemented.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the proposed value while the field still holds the old one,
        /// so an implementation can inspect both or throw before any event is raised. Each Changed
        /// hook runs after PropertyChanged, once the new value is stored.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnMatIDChanging(int value);
        partial void OnMatIDChanged();
        partial void OnMatDescriptionChanging(string value);
        partial void OnMatDescriptionChanged();
        partial void OnMatDateChanging(System.DateTime value);
        partial void OnMatDateChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnQtyChanging(System.Nullable<decimal> value);
        partial void OnQtyChanged();
        partial void OnCostChanging(System.Nullable<decimal> value);
        partial void OnCostChanged();
        partial void OnSaleChanging(System.Nullable<decimal> value);
        partial void OnSaleChanged();
        partial void OnRefKeyChanging(string value);
        partial void OnRefKeyChanged();
        partial void OnMatSuppTextChanging(string value);
        partial void OnMatSuppTextChanged();
        partial void OnMatRegIDChanging(System.Nullable<int> value);
        partial void OnMatRegIDChanged();
        partial void OnPrintLogLinkIDChanging(System.Nullable<int> value);
        partial void OnPrintLogLinkIDChanged();
        partial void OnJobReimbursementLinkIDChanging(System.Nullable<int> value);
        partial void OnJobReimbursementLinkIDChanged();
        partial void OnJobDriveRegLinkIDChanging(System.Nullable<int> value);
        partial void OnJobDriveRegLinkIDChanged();
        partial void OnRegDateChanging(System.DateTime value);
        partial void OnRegDateChanged();
        partial void OnRegClosedChanging(bool value);
        partial void OnRegClosedChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnPostDateChanging(System.DateTime value);
        partial void OnPostDateChanged();
        partial void OnTaskIdChanging(System.Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnActPriceIdChanging(int value);
        partial void OnActPriceIdChanged();
        partial void OnUpdateIdChanging(System.Nullable<int> value);
        partial void OnUpdateIdChanged();
        partial void OnICJournNoChanging(int value);
        partial void OnICJournNoChanged();
        partial void OnICCompIdChanging(System.Nullable<int> value);
        partial void OnICCompIdChanged();
        partial void OnICSaleChanging(System.Nullable<decimal> value);
        partial void OnICSaleChanged();
        partial void OnICPostDateChanging(System.Nullable<System.DateTime> value);
        partial void OnICPostDateChanged();
        partial void OnOldLinkIDChanging(System.Nullable<int> value);
        partial void OnOldLinkIDChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        partial void OnPartInvoiceRefInvIdChanging(System.Nullable<int> value);
        partial void OnPartInvoiceRefInvIdChanged();
        #endregion

        /// <summary>
        /// Leaves every field at its type default: 0 for the int columns, null for the strings and
        /// nullable columns, false for RegClosed and DateTime.MinValue for the DateTime columns.
        /// </summary>
        public JobMaterialExpense()
        {
            OnCreated();
        }

		/// <summary>
		/// ID is the primary key and is filled by the database on insert. AutoSync.OnInsert makes
		/// LINQ to SQL copy the generated value back after the insert, so a new instance reads 0
		/// until then unless assigned. Because Storage names the private field, LINQ to SQL writes
		/// loaded and synchronized values straight into _ID, bypassing this setter, so those writes
		/// raise no events and call no hooks.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value already held does nothing at all: no hooks run, no events
				// are raised and no change is recorded.
				if ((this._ID != value))
				{
					// Called first so an implementation sees both the current _ID and the incoming
					// value; an exception thrown here leaves the field unchanged and no listener
					// notified.
					this.OnIDChanging(value);
					// Raised before the write because a LINQ to SQL DataContext that tracks this
					// entity listens to PropertyChanging to capture original values. Raising it
					// after the assignment would let the tracker take the new value as the
					// original.
					this.SendPropertyChanging();
					this._ID = value;
					// The literal must match the property name exactly, because listeners such as
					// data bindings look the property up by it. Renaming the property without
					// updating this string leaves them unnotified.
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[Column(Storage="_JobID", DbType="Int NOT NULL")]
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
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[Column(Storage="_MatID", DbType="Int NOT NULL")]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in the setter limits length, while the mapped column holds at most 400
		/// characters, so callers have to keep text within that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VarChar(400)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal string from
				// another source raises nothing. Null and the empty string count as different
				// values and do trigger a change.
				if ((this._MatDescription != value))
				{
					this.OnMatDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
					this.OnMatDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// An instance never assigned here holds DateTime.MinValue, year 1, which is earlier than
		/// the SQL Server datetime type can store (year 1753 onward). The value therefore has to be
		/// set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime NOT NULL")]
		public System.DateTime MatDate
		{
			get
			{
				return this._MatDate;
			}
			set
			{
				// DateTime inequality compares ticks and ignores Kind, so a value differing from
				// the stored one only in Kind (Local versus Utc with equal ticks) counts as equal
				// and raises nothing.
				if ((this._MatDate != value))
				{
					this.OnMatDateChanging(value);
					this.SendPropertyChanging();
					this._MatDate = value;
					this.SendPropertyChanged("MatDate");
					this.OnMatDateChanged();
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
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal stored in a money column, which keeps four decimal places; a quantity
		/// such as 1.23456 cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any number as
				// different. Setting null over 5 runs the full change path, and setting null over
				// null runs none of it. Because 2.0 and 2.00 are equal decimals, that assignment
				// is skipped even though the scale differs.
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Null is allowed and is stored as SQL NULL, which stays distinct from a zero amount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="VarChar(100)")]
		public string RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.OnRefKeyChanging(value);
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
					this.OnRefKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSuppText", DbType="VarChar(300)")]
		public string MatSuppText
		{
			get
			{
				return this._MatSuppText;
			}
			set
			{
				if ((this._MatSuppText != value))
				{
					this.OnMatSuppTextChanging(value);
					this.SendPropertyChanging();
					this._MatSuppText = value;
					this.SendPropertyChanged("MatSuppText");
					this.OnMatSuppTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Null is written as SQL NULL. In the setter guard, 0 against null counts as a change,
		/// since 0 is a real value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatRegID", DbType="Int")]
		public System.Nullable<int> MatRegID
		{
			get
			{
				return this._MatRegID;
			}
			set
			{
				if ((this._MatRegID != value))
				{
					this.OnMatRegIDChanging(value);
					this.SendPropertyChanging();
					this._MatRegID = value;
					this.SendPropertyChanged("MatRegID");
					this.OnMatRegIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintLogLinkID", DbType="Int")]
		public System.Nullable<int> PrintLogLinkID
		{
			get
			{
				return this._PrintLogLinkID;
			}
			set
			{
				if ((this._PrintLogLinkID != value))
				{
					this.OnPrintLogLinkIDChanging(value);
					this.SendPropertyChanging();
					this._PrintLogLinkID = value;
					this.SendPropertyChanged("PrintLogLinkID");
					this.OnPrintLogLinkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReimbursementLinkID", DbType="Int")]
		public System.Nullable<int> JobReimbursementLinkID
		{
			get
			{
				return this._JobReimbursementLinkID;
			}
			set
			{
				if ((this._JobReimbursementLinkID != value))
				{
					this.OnJobReimbursementLinkIDChanging(value);
					this.SendPropertyChanging();
					this._JobReimbursementLinkID = value;
					this.SendPropertyChanged("JobReimbursementLinkID");
					this.OnJobReimbursementLinkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDriveRegLinkID", DbType="Int")]
		public System.Nullable<int> JobDriveRegLinkID
		{
			get
			{
				return this._JobDriveRegLinkID;
			}
			set
			{
				if ((this._JobDriveRegLinkID != value))
				{
					this.OnJobDriveRegLinkIDChanging(value);
					this.SendPropertyChanging();
					this._JobDriveRegLinkID = value;
					this.SendPropertyChanged("JobDriveRegLinkID");
					this.OnJobDriveRegLinkIDChanged();
				}
			}
		}
		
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
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new instance starts as false and no unknown
		/// state can be represented.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegClosed", DbType="Bit NOT NULL")]
		public bool RegClosed
		{
			get
			{
				return this._RegClosed;
			}
			set
			{
				if ((this._RegClosed != value))
				{
					this.OnRegClosedChanging(value);
					this.SendPropertyChanging();
					this._RegClosed = value;
					this.SendPropertyChanged("RegClosed");
					this.OnRegClosedChanged();
				}
			}
		}
		
		/// <summary>
		/// Like every non-nullable int column here, this starts at 0, and that 0 is what gets
		/// stored if it is never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceId", DbType="Int NOT NULL")]
		public int ActPriceId
		{
			get
			{
				return this._ActPriceId;
			}
			set
			{
				if ((this._ActPriceId != value))
				{
					this.OnActPriceIdChanging(value);
					this.SendPropertyChanging();
					this._ActPriceId = value;
					this.SendPropertyChanged("ActPriceId");
					this.OnActPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int")]
		public System.Nullable<int> UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the neighbouring IC columns, this one is NOT NULL and cannot hold null; it
		/// defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICJournNo", DbType="Int NOT NULL")]
		public int ICJournNo
		{
			get
			{
				return this._ICJournNo;
			}
			set
			{
				if ((this._ICJournNo != value))
				{
					this.OnICJournNoChanging(value);
					this.SendPropertyChanging();
					this._ICJournNo = value;
					this.SendPropertyChanged("ICJournNo");
					this.OnICJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICCompId", DbType="Int")]
		public System.Nullable<int> ICCompId
		{
			get
			{
				return this._ICCompId;
			}
			set
			{
				if ((this._ICCompId != value))
				{
					this.OnICCompIdChanging(value);
					this.SendPropertyChanging();
					this._ICCompId = value;
					this.SendPropertyChanged("ICCompId");
					this.OnICCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICSale", DbType="Money")]
		public System.Nullable<decimal> ICSale
		{
			get
			{
				return this._ICSale;
			}
			set
			{
				if ((this._ICSale != value))
				{
					this.OnICSaleChanging(value);
					this.SendPropertyChanging();
					this._ICSale = value;
					this.SendPropertyChanged("ICSale");
					this.OnICSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Null means no value is stored, whereas the non-nullable PostDate always holds some
		/// DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICPostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ICPostDate
		{
			get
			{
				return this._ICPostDate;
			}
			set
			{
				// Two values are equal when both are null or both hold the same ticks, with Kind
				// again ignored.
				if ((this._ICPostDate != value))
				{
					this.OnICPostDateChanging(value);
					this.SendPropertyChanging();
					this._ICPostDate = value;
					this.SendPropertyChanged("ICPostDate");
					this.OnICPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldLinkID", DbType="Int")]
		public System.Nullable<int> OldLinkID
		{
			get
			{
				return this._OldLinkID;
			}
			set
			{
				if ((this._OldLinkID != value))
				{
					this.OnOldLinkIDChanging(value);
					this.SendPropertyChanging();
					this._OldLinkID = value;
					this.SendPropertyChanged("OldLinkID");
					this.OnOldLinkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvoiceRefInvId", DbType="Int")]
		public System.Nullable<int> PartInvoiceRefInvId
		{
			get
			{
				return this._PartInvoiceRefInvId;
			}
			set
			{
				if ((this._PartInvoiceRefInvId != value))
				{
					this.OnPartInvoiceRefInvIdChanging(value);
					this.SendPropertyChanging();
					this._PartInvoiceRefInvId = value;
					this.SendPropertyChanged("PartInvoiceRefInvId");
					this.OnPartInvoiceRefInvIdChanged();
				}
			}
		}

        /// <summary>
        /// LINQ to SQL reads and writes these backing fields directly through the Storage names in
        /// the Column attributes. Renaming a field therefore requires changing its Storage string
        /// too.
        /// </summary>
        private int _ID;

        private int _JobID;

        private int _MatID;

        private string _MatDescription;

        private System.DateTime _MatDate;

        private int _RessID;

        private int _AID;
        
        private System.Nullable<decimal> _Qty;

        private System.Nullable<decimal> _Cost;

        private System.Nullable<decimal> _Sale;

        private string _RefKey;

        private string _MatSuppText;

        private System.Nullable<int> _MatRegID;

        private System.Nullable<int> _PrintLogLinkID;

        private System.Nullable<int> _JobReimbursementLinkID;

        private System.Nullable<int> _JobDriveRegLinkID;
        
        private System.DateTime _RegDate;

        private bool _RegClosed;

        private int _JournNo;

        private System.DateTime _PostDate;

        private System.Nullable<int> _TaskId;

        private int _ActPriceId;

        private System.Nullable<int> _UpdateId;

        private int _ICJournNo;

        private System.Nullable<int> _ICCompId;

        private System.Nullable<decimal> _ICSale;

        private System.Nullable<System.DateTime> _ICPostDate;

        private System.Nullable<int> _OldLinkID;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;
        
        private System.Nullable<int> _PartInvoiceRefInvId;

        /// <summary>
        /// Raised once for each actual change, before the field is written, always with the shared
        /// empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised once for each actual change, after the field is written, with the property's
        /// name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
		

		/// <summary>
		/// Protected and virtual so a derived class can change how the pre-change notification is
		/// sent. Every setter here reaches listeners only through this method and its counterpart
		/// below.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null and raising is skipped, so setters also
			// work on an instance that nothing tracks or binds.
			if ((this.PropertyChanging != null))
			{
				// The sender is this instance, and the same static arguments object is passed
				// every time.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates fresh arguments on each call, because they
		/// carry the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name is forwarded exactly as given; no check is made that it names a real
				// property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
