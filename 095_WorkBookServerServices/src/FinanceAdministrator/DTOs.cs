/*
 * Defines two data classes that LINQ to SQL can fill from query rows. Each row holds a journal
 * posting's dates, voucher, account, job, employee, error and amount values, keyed by an integer
 * Id. The second class adds two required ArpAcc columns and declares Id first, but otherwise
 * repeats the first class member for member. In both classes every property setter follows the
 * same sequence: compare with the backing field, return silently when equal, otherwise raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. Change
 * tracking and data binding rely only on these two events, so any new column added by hand must
 * follow the same pattern.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The Column attributes on the properties map this row to columns; Id is the only primary key.
    /// It implements both change-notification interfaces so a DataContext and bound UI can observe
    /// edits made through the setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class ProposalTypeForFirstFourType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single static instance is reused for every PropertyChanging notification of every
        /// object of this class, because the changing event here never names the property and so
        /// needs no per-call allocation.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Nullable value-type fields let a database NULL come through as null rather than being
        /// forced to zero or a minimum date.
        /// </summary>
        private System.Nullable<int> _JournEntryId;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private string _VouchNo;
        
        private System.Nullable<System.DateTime> _VouchDate;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        private string _AccNo;
        
        private string _PostText;
        
        private string _AccDescr;
        
        private System.Nullable<int> _JobId;
        
        private System.Nullable<int> _EmpId;
        
        private string _ErrorMsg;
        
        private System.Nullable<int> _ErrorNo;
        
        private System.Nullable<int> _AId;
        
        private System.Nullable<decimal> _Amount;
        
        private string _EmpName;

        /// <summary>
        /// Unlike the other value fields this one is not nullable, so a new object starts with Id 0
        /// until it is assigned.
        /// </summary>
        private int _Id;
        
        /// <summary>
        /// All fields keep their defaults here: nullables and strings are null and Id is 0,
        /// including EmpName even though its mapping declares the column NOT NULL.
        /// </summary>
        public ProposalTypeForFirstFourType()
        {
        }
        
        /// <summary>
        /// The Storage name ties the mapping to the private field, so LINQ to SQL can write the
        /// field directly when it materializes rows instead of running this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournEntryId", DbType="Int")]
        public System.Nullable<int> JournEntryId
        {
            get
            {
                return this._JournEntryId;
            }
            set
            {
                // The comparison on Nullable<int> is lifted: null against null counts as equal and
                // raises nothing, while null against 5 or 5 against 7 counts as a change and
                // raises both events.
                if ((this._JournEntryId != value))
                {
                    // PropertyChanging must fire before the field is overwritten so a listener can
                    // still read the old value; reversing these steps would hand it the new one.
                    this.SendPropertyChanging();
                    this._JournEntryId = value;
                    // The name passed must match the property name exactly, because bound
                    // listeners look properties up by this string.
                    this.SendPropertyChanged("JournEntryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(255)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String inequality compares contents, so assigning a different string instance
                // with the same characters raises no events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if ((this._VouchDate != value))
                {
                    this.SendPropertyChanging();
                    this._VouchDate = value;
                    this.SendPropertyChanged("VouchDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegDate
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
        /// Text columns in this class are nullable NVarChar(255), so the mapping itself sets no
        /// minimum length and permits null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="NVarChar(255)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="NVarChar(255)")]
        public string PostText
        {
            get
            {
                return this._PostText;
            }
            set
            {
                if ((this._PostText != value))
                {
                    this.SendPropertyChanging();
                    this._PostText = value;
                    this.SendPropertyChanged("PostText");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescr", DbType="NVarChar(255)")]
        public string AccDescr
        {
            get
            {
                return this._AccDescr;
            }
            set
            {
                if ((this._AccDescr != value))
                {
                    this.SendPropertyChanging();
                    this._AccDescr = value;
                    this.SendPropertyChanged("AccDescr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Decimal(28,16) allows 28 significant digits with 16 after the point, which leaves 12
        /// digits before it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(28,16)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality compares numeric value, not scale, so changing 1.0 to 1.00
                // counts as no change and fires no events.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as non-nullable for LINQ to SQL, while the setter
        /// itself still accepts null without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        
        /// <summary>
        /// No DbType is given, so the column type is inferred from the int property. LINQ to SQL
        /// resolves object identity by this key, so rows sharing an Id within one DataContext
        /// resolve to the same object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The same equal-value check applies to the key; assigning the current Id again
                // raises nothing.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Raised by SendPropertyChanging, before a field changes, from every setter whose value
        /// differs.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
	
		/// <summary>
		/// Being protected virtual, a derived class can override this to add its own handling; the
		/// null check skips raising when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The sender is this object and the arguments are the shared static instance, so
				// handlers cannot tell from the event which property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanged, after a field has changed, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this only after its field is assigned, so handlers that read the
		/// property see the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created on each call because the property name differs
				// from call to call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

    }

    /// <summary>
    /// Maps the same posting columns as the class above, plus two required ArpAcc text columns,
    /// with Id declared first and used as the only primary key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class ProposalForFiveAndSixType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging notification of this class, so no per-change allocation
        /// is needed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Non-nullable key field; it starts at 0 until a value is loaded or assigned.
        /// </summary>
        private int _Id;
        
        private System.Nullable<int> _JournEntryId;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private string _VouchNo;
        
        private System.Nullable<System.DateTime> _VouchDate;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        private string _AccNo;
        
        private string _PostText;
        
        private string _AccDescr;
        
        private System.Nullable<int> _JobId;
        
        private System.Nullable<int> _EmpId;
        
        private string _ErrorMsg;
        
        private System.Nullable<int> _ErrorNo;
        
        private System.Nullable<int> _AId;
        
        private System.Nullable<decimal> _Amount;
        
        private string _EmpName;
        
        /// <summary>
        /// Backs a NOT NULL nvarchar(50) column, shorter than the 255-character text columns
        /// elsewhere in the class.
        /// </summary>
        private string _ArpAccNo;
        
        /// <summary>
        /// Backs a NOT NULL nvarchar(255) column and, like ArpAccNo and EmpName, starts as null
        /// after construction.
        /// </summary>
        private string _ArpAccName;
        /// <summary>
        /// Leaves every field at its default: nullables and strings null and Id 0.
        /// </summary>
        public ProposalForFiveAndSixType()
        {
        }
        
        /// <summary>
        /// Primary key for identity tracking; with no DbType given, its column type is inferred
        /// from the int property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the same Id again raises no events, the same as in the other setters.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournEntryId", DbType="Int")]
        public System.Nullable<int> JournEntryId
        {
            get
            {
                return this._JournEntryId;
            }
            set
            {
                // Lifted nullable comparison: only a real change, including null to a value or
                // back, fires the events.
                if ((this._JournEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._JournEntryId = value;
                    this.SendPropertyChanged("JournEntryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime? comparison treats two nulls as equal and otherwise compares the date
                // values, so reassigning an equal date is silent.
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(255)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String comparison is by content, so an equal text produces no notification.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if ((this._VouchDate != value))
                {
                    this.SendPropertyChanging();
                    this._VouchDate = value;
                    this.SendPropertyChanged("VouchDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegDate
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="NVarChar(255)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="NVarChar(255)")]
        public string PostText
        {
            get
            {
                return this._PostText;
            }
            set
            {
                if ((this._PostText != value))
                {
                    this.SendPropertyChanging();
                    this._PostText = value;
                    this.SendPropertyChanged("PostText");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescr", DbType="NVarChar(255)")]
        public string AccDescr
        {
            get
            {
                return this._AccDescr;
            }
            set
            {
                if ((this._AccDescr != value))
                {
                    this.SendPropertyChanging();
                    this._AccDescr = value;
                    this.SendPropertyChanged("AccDescr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(28,16) column shape as in the first class: at most 12 digits before the
        /// point and 16 after.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(28,16)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Values that differ only in trailing zeros, such as 2.5 and 2.50, compare equal,
                // so no events fire.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// The column is declared NOT NULL, but nothing in this setter rejects a null value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// The lowercase nvarchar in DbType has the same meaning as NVarChar; CanBeNull=false marks
        /// the column as non-nullable for LINQ to SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // Follows the same guard as the other setters, so notifications fire only when the
                // account number text actually changes.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Paired with ArpAccNo; both are mapped as required text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                // An unchanged name raises no events, so bound views are not refreshed needlessly.
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Raised before any property of this object changes, from SendPropertyChanging.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
	
		/// <summary>
		/// Skips raising when no handler is attached; the shared static arguments carry no property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after a property has changed, naming that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter after the assignment, never before, so listeners observe the
		/// updated state.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built on each call with the name passed in by the
				// setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }

}
