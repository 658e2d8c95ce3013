/*
 * Maps three SQL views about vendor invoices onto LINQ to SQL entity classes: posting lines,
 * status log entries and approvers. Each class pairs private backing fields with Column-attributed
 * properties; because every Column names its field through Storage, a DataContext fills rows by
 * writing those fields directly, so loading raises no events. Every setter runs the same sequence:
 * compare with the stored value, raise PropertyChanging, assign, then raise PropertyChanged with
 * the property name, so listeners and change tracking react only to real changes. The classes
 * share no state; each keeps its own static, reused changing-event argument.
 */
namespace WorkBook.Server.Services.FinanceAdministrator 
{
	using System;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
    using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.Xml.Serialization;

		/// <summary>
		/// One row of the postings view. The identity is the combination of CompId, VouchNo,
		/// LineType, JobId and AId, so within one DataContext two rows that agree on all five
		/// values resolve to the same object, and an update targets the row matching all five.
		/// </summary>
		[Table(Name = "dbo.VendInvViewPostings")]
		public class VendorInvoiceViewPosting : INotifyPropertyChanging, INotifyPropertyChanged
		{
			#region Apartments

			/// <summary>
			/// A single instance shared by every object of this class, so a property set allocates
			/// nothing for the changing notification; handlers always receive String.Empty as the
			/// property name and cannot tell which property is about to change.
			/// </summary>
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

			private int _CompId;
		
			private string _VouchNo;
		
			/// <summary>
			/// Backs a TinyInt key column, so the range is 0 to 255 and an unset instance holds 0.
			/// </summary>
			private byte _LineType;
		
			private string _LineTypeDescr;
		
			/// <summary>
			/// Nullable even though it is part of the key, so rows without a job carry null here
			/// rather than a placeholder number.
			/// </summary>
			private System.Nullable<int> _JobId;
		
			private string _JobText;

			private System.Nullable<int> _AId;
		
			private string _ActivityText;
		
			/// <summary>
			/// Stored with nine decimal places in the database, finer than the two used by the
			/// amount columns below.
			/// </summary>
			private System.Nullable<decimal> _PriceFct;
		
			private System.Nullable<int> _AccId;
		
			private string _AccountText;
		
			private System.Nullable<int> _ReqId;
		
            private string _RequsitionText;
		
			private string _VendInvDtlComment;
		
			/// <summary>
			/// Amount columns are nullable, so a row without an amount reads as null, not zero;
			/// callers summing them must decide how to treat null.
			/// </summary>
			private System.Nullable<decimal> _AmtNetCurrOrg;
		
            private System.Nullable<decimal> _AmtNetCurr;
		
			private string _ActVatCd;
		
			private System.Nullable<decimal> _AmtVatCurr;

            private string _ArpVatCd;

            private System.Nullable<decimal> _VatRate;

            private string _Employee;

            private System.Nullable<int> _JobStatusID;

            private string _JobStatusText;

			#endregion
			/// <summary>
			/// LINQ to SQL needs a public parameterless constructor to create an instance for each
			/// fetched row; nothing is initialized here, so reference fields start null and value
			/// fields at their defaults.
			/// </summary>
			public VendorInvoiceViewPosting()
			{
			}
			// Column definitions
			
			[Column(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
			public int CompId
			{
				get
				{
					return this._CompId;
	        	}
				set
				{
					// Guarding on inequality means assigning the current value is a no-op: no
					// events fire and the change tracker sees nothing, so re-binding the same data
					// does not mark the object as modified.
					if ((this._CompId != value))
					{
						// Changing is raised before the field is written so a listener, such as
						// LINQ to SQL's change tracking, can still capture the original value;
						// swapping the order would let it see only the new one.
						this.SendPropertyChanging();
						this._CompId = value;
						this.SendPropertyChanged("CompId");
					}
				}
			}
			
			[Column(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
			public string VouchNo
			{
				get
				{
					return this._VouchNo;
				}
				set
				{
					// String inequality here is ordinal and case-sensitive, so changing "ab" to
					// "AB" counts as a change, and null to an empty string also counts because
					// null and "" are unequal.
					if ((this._VouchNo != value))
					{
						this.SendPropertyChanging();
						this._VouchNo = value;
						this.SendPropertyChanged("VouchNo");
					}
				}
			}
			
			[Column(Storage="_LineType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
			public byte LineType
			{
				get
				{
					return this._LineType;
				}
				set
				{
					// Byte comparison is by value; the key column is NOT NULL, so there is no null
					// case to handle.
					if ((this._LineType != value))
					{
						this.SendPropertyChanging();
						this._LineType = value;
						this.SendPropertyChanged("LineType");
					}
				}
			}
            
            [Column(Storage="_LineTypeDescr", DbType="NVarChar(1000)")]
            public string LineTypeDescr
            {
                get 
				{ 
					return this._LineTypeDescr;
				}
				set
				{
					if ((this._LineTypeDescr != value))
					{
						this.SendPropertyChanging();
						this._LineTypeDescr = value;
						this.SendPropertyChanged("LineTypeDescr");
					}
				}
            }
            
			/// <summary>
			/// A nullable key column; the lifted comparison in the setter treats null as a distinct
			/// value.
			/// </summary>
			[Column(Storage="_JobId", DbType="Int", IsPrimaryKey=true)]
			public System.Nullable<int> JobId
			{
				get
				{
					return this._JobId;
				}
				set
				{
					// Lifted comparison: stored null and new 5 are unequal, so events fire; stored
					// null and new null are equal, so nothing fires; stored 5 and new 5 are equal,
					// so nothing fires.
					if ((this._JobId != value))
					{
						this.SendPropertyChanging();
						this._JobId = value;
						this.SendPropertyChanged("JobId");
					}
				}
			}
			
			[Column(Storage="_JobText", DbType="NVarChar(269)")]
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
			
			/// <summary>
			/// Second nullable member of the composite key, handled the same way as JobId.
			/// </summary>
			[Column(Storage="_AId", DbType="Int", IsPrimaryKey=true)]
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
			
			[Column(Storage="_ActivityText", DbType="nvarchar(2014)")]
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
			
			/// <summary>
			/// Decimal(19,9) allows nine digits after the point, so factors such as 1.123456789 fit
			/// without rounding.
			/// </summary>
			[Column(Storage="_PriceFct", DbType="Decimal(19,9)")]
			public System.Nullable<decimal> PriceFct
			{
				get
				{
					return this._PriceFct;
				}
				set
				{
					// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares
					// equal, no events fire and the field keeps 1.0, so any display that depends
					// on scale shows the old form.
					if ((this._PriceFct != value))
					{
						this.SendPropertyChanging();
						this._PriceFct = value;
						this.SendPropertyChanged("PriceFct");
					}
				}
			}
			
			[Column(Storage="_AccId", DbType="Int")]
			public System.Nullable<int> AccId
			{
				get
				{
					return this._AccId;
				}
				set
				{
					if ((this._AccId != value))
					{
						this.SendPropertyChanging();
						this._AccId = value;
						this.SendPropertyChanged("AccId");
					}
				}
			}
			
			[Column(Storage="_AccountText", DbType="nvarchar(214)")]
			public string AccountText
			{
				get
				{
					return this._AccountText;
				}
				set
				{
					if ((this._AccountText != value))
					{
						this.SendPropertyChanging();
						this._AccountText = value;
						this.SendPropertyChanged("AccountText");
					}
				}
			}
			
			[Column(Storage="_ReqId", DbType="Int")]
			public System.Nullable<int> ReqId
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
			
			[Column(Storage="_RequsitionText", DbType="nvarchar(269)")]
			public string RequsitionText
			{
				get
				{
					return this._RequsitionText;
				}
				set
				{
					if ((this._RequsitionText != value))
					{
						this.SendPropertyChanging();
						this._RequsitionText = value;
						this.SendPropertyChanged("RequsitionText");
					}
				}
			}
			
			[Column(Storage="_VendInvDtlComment", DbType="NVarChar(400)")]
			public string VendInvDtlComment
			{
				get
				{
					return this._VendInvDtlComment;
				}
				set
				{
					if ((this._VendInvDtlComment != value))
					{
						this.SendPropertyChanging();
						this._VendInvDtlComment = value;
						this.SendPropertyChanged("VendInvDtlComment");
					}
				}
			}
			
			/// <summary>
			/// Decimal(18,2) keeps two decimal places; the Org and non-Org amounts are separate
			/// columns and nothing here converts one into the other.
			/// </summary>
			[Column(Storage="_AmtNetCurrOrg", DbType="Decimal(18,2)")]
			public System.Nullable<decimal> AmtNetCurrOrg
			{
				get
				{
					return this._AmtNetCurrOrg;
				}
				set
				{
					if ((this._AmtNetCurrOrg != value))
					{
						this.SendPropertyChanging();
						this._AmtNetCurrOrg = value;
						this.SendPropertyChanged("AmtNetCurrOrg");
					}
				}
			}
			
			[Column(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
			public System.Nullable<decimal> AmtNetCurr
			{
				get
				{
					return this._AmtNetCurr;
				}
				set
				{
					if ((this._AmtNetCurr != value))
					{
						this.SendPropertyChanging();
						this._AmtNetCurr = value;
						this.SendPropertyChanged("AmtNetCurr");
					}
				}
			}
			
			/// <summary>
			/// The VAT code is a short string of up to ten characters; ArpVatCd below is a separate
			/// column with the same shape, and this class does not relate the two.
			/// </summary>
			[Column(Storage="_ActVatCd", DbType="nvarchar(10)")]
			public string ActVatCd
			{
				get
				{
					return this._ActVatCd;
				}
				set
				{
					if ((this._ActVatCd != value))
					{
						this.SendPropertyChanging();
						this._ActVatCd = value;
						this.SendPropertyChanged("ActVatCd");
					}
				}
			}
			
			[Column(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
			public System.Nullable<decimal> AmtVatCurr
			{
				get
				{
					return this._AmtVatCurr;
				}
				set
				{
					if ((this._AmtVatCurr != value))
					{
						this.SendPropertyChanging();
						this._AmtVatCurr = value;
						this.SendPropertyChanged("AmtVatCurr");
					}
				}
			}
            
            [Column(Storage="_ArpVatCd", DbType="nvarchar(10)")]
            public string ArpVatCd
            {
                get { return this._ArpVatCd; }
                set
                {
                    if ((this._ArpVatCd != value))
                    {
                        this.SendPropertyChanging();
                        this._ArpVatCd = value;
                        this.SendPropertyChanged("ArpVatCd");
                    }
                }
            }
            
            /// <summary>
            /// Ten decimal places, so a rate such as 0.25 and a more precise rate are both stored
            /// without the rounding that the two-place amount columns would apply.
            /// </summary>
            [Column(Storage="_VatRate", DbType="Decimal(18,10)")]
            public System.Nullable<decimal> VatRate
            {
                get { return this._VatRate; }
                set
                {
                    if ((this._VatRate != value))
                    {
                        this.SendPropertyChanging();
                        this._VatRate = value;
                        this.SendPropertyChanged("VatRate");
                    }
                }
            }
            
            [Column(Storage="_Employee", DbType="nvarchar(50)")]
            public string Employee
            {
                get { return this._Employee; }
                set
                {
                    if ((this._Employee != value))
                    {
                        this.SendPropertyChanging();
                        this._Employee = value;
                        this.SendPropertyChanged("Employee");
                    }
                }
            }
            
            /// <summary>
            /// The status id and JobStatusText below are independent columns; setting one does not
            /// update the other.
            /// </summary>
            [Column(Storage="_JobStatusID", DbType="Int")]
            public System.Nullable<int> JobStatusID
            {
                get { return this._JobStatusID; }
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
            
            [Column(Storage="_JobStatusText", DbType="NVarChar(1000)")]
            public string JobStatusText
            {
                get { return this._JobStatusText; }
                set
                {
                    if ((this._JobStatusText != value))
                    {
                        this.SendPropertyChanging();
                        this._JobStatusText = value;
                        this.SendPropertyChanged("JobStatusText");
                    }
                }
            }

			#region Attachements

			/// <summary>
			/// Raised before a property's value changes; LINQ to SQL subscribes when the object is
			/// attached to a DataContext and uses it to snapshot the original values.
			/// </summary>
			public event PropertyChangingEventHandler PropertyChanging;

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Does nothing when no handler is attached; otherwise passes the shared empty-name
			/// argument, which is why the name is never available to changing handlers.
			/// </summary>
			protected virtual void SendPropertyChanging()
			{
				if ((this.PropertyChanging != null))
				{
					this.PropertyChanging(this, emptyChangingEventArgs);
				}
			}

			/// <summary>
			/// Unlike the changing notification, this allocates a new argument per call so handlers
			/// learn exactly which property changed, by the name string the setter passes.
			/// </summary>
			protected virtual void SendPropertyChanged(String propertyName)
			{
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}

			#endregion
		}

    /// <summary>
    /// One entry of the status log view. Only RecID is the key, so CompId and VouchNo may repeat
    /// across many entries, allowing several log rows per voucher.
    /// </summary>
    [Table(Name = "dbo.VendInvViewStatusLog")]
    public class VendorInvoiceViewStatusLog : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Deklarationer

        /// <summary>
        /// Separate from the posting class's static of the same name but used identically: one
        /// shared instance with an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompId;

        private string _VouchNo;

        private int _RecID;

        private System.DateTime _LogDate;

        private string _EmpName;

        private string _Info;

        private string _VouchStatDescr;

        private string _VouchHoldDescr;

        #endregion

        #region Konstruktorer

        /// <summary>
        /// Required for LINQ to SQL materialization; LogDate starts at DateTime's default until a
        /// row's value is written into the field.
        /// </summary>
        public VendorInvoiceViewStatusLog()
        {
        }

        #endregion

        #region Kolumndefinitioner

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get { return this._VouchNo; }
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

        /// <summary>
        /// The sole identity column, so entity lookup and updates in a DataContext rely on RecID
        /// alone and ignore CompId and VouchNo.
        /// </summary>
        [Column(Storage = "_RecID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecID
        {
            get { return this._RecID; }
            set
            {
                if ((this._RecID != value))
                {
                    this.SendPropertyChanging();
                    this._RecID = value;
                    this.SendPropertyChanged("RecID");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime matching a NOT NULL column, so there is no way to represent a
        /// missing date in this object.
        /// </summary>
        [Column(Storage = "_LogDate", DbType = "DateTime NOT NULL")]
        public System.DateTime LogDate
        {
            get { return this._LogDate; }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so replacing a
                // local-kind value with a UTC-kind value of the same ticks raises no events and
                // keeps the old Kind.
                if ((this._LogDate != value))
                {
                    this.SendPropertyChanging();
                    this._LogDate = value;
                    this.SendPropertyChanged("LogDate");
                }
            }
        }

        [Column(Storage = "_EmpName", DbType = "nvarchar(50)")]
        public string EmpName
        {
            get { return this._EmpName; }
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
        /// The longest text column in this class, up to 2048 characters.
        /// </summary>
        [Column(Storage = "_Info", DbType = "nvarchar(2048)")]
        public string Info
        {
            get { return this._Info; }
            set
            {
                if ((this._Info != value))
                {
                    this.SendPropertyChanging();
                    this._Info = value;
                    this.SendPropertyChanged("Info");
                }
            }
        }

                /// <summary>
                /// The two descriptions below are plain text columns; this class holds no code
                /// values they could be derived from.
                /// </summary>
                [Column(Storage="_VouchStatDescr", DbType="NVarChar(1000)")]
                public string VouchStatDescr
                {
                    get { return this._VouchStatDescr; }
                    set
                    {
                        if ((this._VouchStatDescr != value))
                        {
                            this.SendPropertyChanging();
                            this._VouchStatDescr = value;
                            this.SendPropertyChanged("VouchStatDescr");
                        }
                    }
                }

                [Column(Storage="_VouchHoldDescr", DbType="NVarChar(1000)")]
                public string VouchHoldDescr
                {
                    get { return this._VouchHoldDescr; }
                    set
                    {
                        if ((this._VouchHoldDescr != value))
                        {
                            this.SendPropertyChanging();
                            this._VouchHoldDescr = value;
                            this.SendPropertyChanged("VouchHoldDescr");
                        }
                    }
                }

        #endregion

        #region Egenskaper

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same contract as in the posting class: a no-op with no subscribers, otherwise the shared
        /// empty-name argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a new argument carrying the property name each time it is called, so handlers
        /// can filter by name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

    /// <summary>
    /// One approver row for a voucher. RecId alone is the key; CompId, VouchNo and EmpId are
    /// ordinary columns, so the same employee can appear more than once for a voucher under
    /// different RecId values.
    /// </summary>
    [Table(Name = "dbo.VendInvViewApprovers")]
    public class VendorInvoiceViewApprover : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Deklarationer

        /// <summary>
        /// One shared changing argument per class; every approver instance hands the same object to
        /// its PropertyChanging handlers.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        private int _CompId;

        private string _VouchNo;

        private int _EmpId;

        private int _PriorityNum;

        private System.Nullable<int> _RoleType;

        private string _EmpName;

        private string _RoleDescr;

        private string _Comment;

        private System.DateTime _InsDate;

        private bool _Manual;

        private string _InsertedEmpName;
        

        #endregion

        #region Konstruktorer

        public VendorInvoiceViewApprover()
        {
        }

        #endregion

        #region Kolumndefinitioner

        /// <summary>
        /// The sole identity column for this class.
        /// </summary>
        [Column(Storage = "_RecId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId
        {
            get { return this._RecId; }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get { return this._VouchNo; }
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

        [Column(Storage = "_EmpId", DbType = "Int NOT NULL")]
        public int EmpId
        {
            get { return this._EmpId; }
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

        /// <summary>
        /// NOT NULL integer, so an instance built in code without setting it holds 0.
        /// </summary>
        [Column(Storage = "_PriorityNum", DbType = "Int NOT NULL")]
        public int PriorityNum
        {
            get { return this._PriorityNum; }
            set
            {
                if ((this._PriorityNum != value))
                {
                    this.SendPropertyChanging();
                    this._PriorityNum = value;
                    this.SendPropertyChanged("PriorityNum");
                }
            }
        }

        /// <summary>
        /// Nullable unlike the other integer columns here, so an approver row can exist without a
        /// role type.
        /// </summary>
        [Column(Storage = "_RoleType", DbType = "Int")]
        public System.Nullable<int> RoleType
        {
            get { return this._RoleType; }
            set
            {
                if ((this._RoleType != value))
                {
                    this.SendPropertyChanging();
                    this._RoleType = value;
                    this.SendPropertyChanged("RoleType");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL to treat this column as non-null, unlike EmpName in
        /// the status log class, which allows null.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get { return this._EmpName; }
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

        [Column(Storage = "_RoleDescr", DbType = "NVarChar(1000)")]
        public string RoleDescr
        {
            get { return this._RoleDescr; }
            set
            {
                if ((this._RoleDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RoleDescr = value;
                    this.SendPropertyChanged("RoleDescr");
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "nvarchar(1024)")]
        public string Comment
        {
            get { return this._Comment; }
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

        /// <summary>
        /// Non-nullable DateTime; the setter compares by ticks only, as with LogDate.
        /// </summary>
        [Column(Storage = "_InsDate", DbType = "DateTime NOT NULL")]
        public System.DateTime InsDate
        {
            get { return this._InsDate; }
            set
            {
                if ((this._InsDate != value))
                {
                    this.SendPropertyChanging();
                    this._InsDate = value;
                    this.SendPropertyChanged("InsDate");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool with no third state, so an unset instance reads false.
        /// </summary>
        [Column(Storage = "_Manual", DbType = "Bit NOT NULL")]
        public bool Manual
        {
            get { return this._Manual; }
            set
            {
                // Bool comparison means assigning the same flag value raises nothing.
                if ((this._Manual != value))
                {
                    this.SendPropertyChanging();
                    this._Manual = value;
                    this.SendPropertyChanged("Manual");
                }
            }
        }

        /// <summary>
        /// Nullable text, separate from EmpName; the two names are stored and changed
        /// independently.
        /// </summary>
        [Column(Storage = "_InsertedEmpName", DbType = "nvarchar(50)")]
        public string InsertedEmpName
        {
            get { return this._InsertedEmpName; }
            set
            {
                if ((this._InsertedEmpName != value))
                {
                    this.SendPropertyChanging();
                    this._InsertedEmpName = value;
                    this.SendPropertyChanged("InsertedEmpName");
                }
            }
        }

        #endregion

        #region Egenskaper

        /// <summary>
        /// Raised before each real change; LINQ to SQL hooks it for change tracking when the object
        /// belongs to a DataContext.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No subscribers means no call; otherwise the shared empty-name argument is passed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates a fresh argument per notification, carrying the exact property name from the
        /// setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
