/*
 * Defines two LINQ to SQL row classes keyed on JournEntryId, each with voucher, account, currency,
 * amount, job, activity, date and error columns. FinProjectPostingSimulation also carries
 * RespEmpId and EmpName and keeps VouchDate nullable. FinProjectPostingSimulation1 instead carries
 * ArpAccNo and ArpAccName and holds VouchDate as a plain DateTime. In both classes every setter
 * keeps one order: compare with the stored value, and only on a difference raise PropertyChanging,
 * write the field, then raise PropertyChanged with the property name. The two classes share no
 * state; each has its own static changing-args instance and its own events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator {
	/// <summary>
	/// The Storage names in the column attributes, not the field order, tie each mapped member to
	/// its backing field. JournEntryId is the only key and the only non-nullable value-type member
	/// in this class.
	/// </summary>
	[Table(Name="")]
	public class FinProjectPostingSimulation : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// As a plain int this starts at 0 on a new instance until a loaded row or a caller sets
		/// it.
		/// </summary>
		private int _JournEntryId;
		
		/// <summary>
		/// Nullable date and number fields let a row with missing values load; in the setters a
		/// null compared with a null counts as equal, so no events fire.
		/// </summary>
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _VouchNo;
		
		private System.Nullable<System.DateTime> _VouchDate;
		
		private string _AccountType;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _Amount;
		
		private string _PostText;

		private System.Nullable<int> _JobId;

		private string _JobName;

		private string _ActivityText;
		
		private System.Nullable<System.DateTime> _RegDate;

		private System.Nullable<int> _ErrorNo;

		private string _ErrorMsg;

        private System.Nullable<int> _RespEmpId;

        private string _EmpName;
		
		public FinProjectPostingSimulation() {
		}
		
		/// <summary>
		/// As the key, with object tracking on, a DataContext hands back one shared instance for
		/// rows with the same JournEntryId, so a later row with that key does not overwrite the
		/// fields already held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournEntryId", IsPrimaryKey=true)]
		public int JournEntryId {
			get {
				return this._JournEntryId;
			}
			set {
				// Int comparison means writing the same id again, such as 42 over 42, raises
				// neither event.
				if ((this._JournEntryId != value)) {
					this.SendPropertyChanging();
					this._JournEntryId = value;
					this.SendPropertyChanged("JournEntryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate")]
		public System.Nullable<System.DateTime> PostDate {
			get {
				return this._PostDate;
			}
			set {
				// Lifted comparison on DateTime?: null over null is equal and silent, while a date
				// over null, or null over a date, differs and raises both events.
				if ((this._PostDate != value)) {
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo")]
		public string VouchNo {
			get {
				return this._VouchNo;
			}
			set {
				// String inequality compares contents ordinally, so an equal string from elsewhere
				// raises nothing, while a value differing only in letter case counts as a change.
				if ((this._VouchNo != value)) {
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate")]
		public System.Nullable<System.DateTime> VouchDate {
			get {
				return this._VouchDate;
			}
			set {
				if ((this._VouchDate != value)) {
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType")]
		public string AccountType {
			get {
				return this._AccountType;
			}
			set {
				if ((this._AccountType != value)) {
					this.SendPropertyChanging();
					this._AccountType = value;
					this.SendPropertyChanged("AccountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo")]
		public string AccNo {
			get {
				return this._AccNo;
			}
			set {
				if ((this._AccNo != value)) {
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc")]
		public string AccDesc {
			get {
				return this._AccDesc;
			}
			set {
				if ((this._AccDesc != value)) {
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		/// <summary>
		/// CurrencyID and CurrencyCode are separate members; nothing here keeps them in step, so
		/// setting one leaves the other as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID")]
		public System.Nullable<int> CurrencyID {
			get {
				return this._CurrencyID;
			}
			set {
				if ((this._CurrencyID != value)) {
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode")]
		public string CurrencyCode {
			get {
				return this._CurrencyCode;
			}
			set {
				if ((this._CurrencyCode != value)) {
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
		public System.Nullable<decimal> Amount {
			get {
				return this._Amount;
			}
			set {
				// For decimal? a null compared with 0 differs, so 0 over null raises both events.
				// By contrast, 0.00 over 0 is equal, raises nothing and keeps the stored scale.
				if ((this._Amount != value)) {
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText")]
		public string PostText {
			get {
				return this._PostText;
			}
			set {
				if ((this._PostText != value)) {
					this.SendPropertyChanging();
					this._PostText = value;
					this.SendPropertyChanged("PostText");
				}
			}
		}
		
		/// <summary>
		/// JobId and JobName, like the other id and name pairs, are stored independently, so a row
		/// can carry an id with no name or the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
		public System.Nullable<int> JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName")]
		public string JobName {
			get {
				return this._JobName;
			}
			set {
				if ((this._JobName != value)) {
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText")]
		public string ActivityText {
			get {
				return this._ActivityText;
			}
			set {
				if ((this._ActivityText != value)) {
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate")]
		public System.Nullable<System.DateTime> RegDate {
			get {
				return this._RegDate;
			}
			set {
				if ((this._RegDate != value)) {
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg are set independently; nothing here requires a message when a
		/// number is present or clears one when the number is reset to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo")]
		public System.Nullable<int> ErrorNo {
			get {
				return this._ErrorNo;
			}
			set {
				if ((this._ErrorNo != value)) {
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg")]
		public string ErrorMsg {
			get {
				return this._ErrorMsg;
			}
			set {
				if ((this._ErrorMsg != value)) {
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}

        /// <summary>
        /// RespEmpId and EmpName appear only in this class; FinProjectPostingSimulation1 has
        /// neither member.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId")]
        public System.Nullable<int> RespEmpId {
        	get {
        		return this._RespEmpId;
        	}
        	set {
        		if ((this._RespEmpId != value)) {
        			this.SendPropertyChanging();
        			this._RespEmpId = value;
        			this.SendPropertyChanged("RespEmpId");
        		}
        	}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName")]
        public string EmpName {
        	get {
        		return this._EmpName;
        	}
        	set {
        		if ((this._EmpName != value)) {
        			this.SendPropertyChanging();
        			this._EmpName = value;
        			this.SendPropertyChanged("EmpName");
        		}
        	}
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reuses the static empty-named args, so every PropertyChanging raise from this class
		/// carries no property name. It is virtual, so a derived class can add to or replace the
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh args object per call with the name the setter passes; with no subscribers
		/// the call does nothing. Each setter's literal must match its property name for listeners
		/// that filter by name to react.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Same setter pattern and most of the same columns as FinProjectPostingSimulation. It drops
    /// RespEmpId and EmpName, adds ArpAccNo and ArpAccName, and holds VouchDate as a non-nullable
    /// DateTime placed last.
    /// </summary>
    [Table(Name = "")]
    public class FinProjectPostingSimulation1 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A separate static instance from the other class's, also with an empty name, shared by
        /// every object of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JournEntryId;

        private System.Nullable<System.DateTime> _PostDate;

        private string _VouchNo;

        private string _AccountType;

        private string _AccNo;

        private string _AccDesc;

        private System.Nullable<int> _CurrencyID;

        private string _CurrencyCode;

        private System.Nullable<decimal> _Amount;

        private string _PostText;

        private System.Nullable<int> _JobId;

        private string _JobName;

        private string _ActivityText;

        private System.Nullable<System.DateTime> _RegDate;

        /// <summary>
        /// This field and _ArpAccName are the only members of this class that
        /// FinProjectPostingSimulation lacks.
        /// </summary>
        private string _ArpAccNo;

        private string _ArpAccName;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        /// <summary>
        /// As a plain DateTime this holds DateTime.MinValue on a new instance and cannot represent
        /// a missing voucher date, unlike the nullable field in the other class.
        /// </summary>
        private System.DateTime _VouchDate;

        public FinProjectPostingSimulation1()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournEntryId", IsPrimaryKey=true)]
        public int JournEntryId
        {
            get
            {
                return this._JournEntryId;
            }
            set
            {
                // Writing the current id again is a no-op; no change events fire and the field is
                // untouched.
                if ((this._JournEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._JournEntryId = value;
                    this.SendPropertyChanged("JournEntryId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType")]
        public string AccountType
        {
            get
            {
                return this._AccountType;
            }
            set
            {
                if ((this._AccountType != value))
                {
                    this.SendPropertyChanging();
                    this._AccountType = value;
                    this.SendPropertyChanged("AccountType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc")]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // A null compared with any number differs, so clearing Amount to null from 5
                // raises both events, while 5.0 over 5 raises nothing.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText")]
        public string ActivityText
        {
            get
            {
                return this._ActivityText;
            }
            set
            {
                if ((this._ActivityText != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityText = value;
                    this.SendPropertyChanged("ActivityText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo")]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // Ordinal string comparison: assigning the same account number again is silent,
                // but changing only letter case raises both events and replaces the value.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName")]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg")]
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

        /// <summary>
        /// The setter uses DateTime equality, which compares ticks only. A value with the same
        /// ticks but a different Kind counts as equal, raises nothing and leaves the stored Kind in
        /// place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate")]
        public System.DateTime VouchDate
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-named args before every field write in this class; it is virtual,
        /// so a derived class can change what the notice does.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args carrying the setter's property name after the field is written, so
        /// handlers reading the property see the new value.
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
