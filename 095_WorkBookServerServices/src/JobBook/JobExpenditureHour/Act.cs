/*
 * Maps each row of the dbo.Act table to an Act object for LINQ to SQL, with one private field per
 * column and a public property wrapped around it. A DataContext fills the fields directly through
 * the Storage names in the column attributes, so loading a row raises no events; later edits go
 * through the setters. Each setter ignores a value equal to the current one. Otherwise it calls
 * SendPropertyChanging before the write and SendPropertyChanged after it, and that order lets a
 * change tracker copy the old state before it is overwritten. ToString builds a short label from
 * AID and ActTxt.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System.Data.Linq;
    using System.ComponentModel;

    /// <summary>
    /// No column below sets UpdateCheck, so every column keeps LINQ to SQL's default of
    /// UpdateCheck.Always. An update's WHERE clause therefore compares all original column values,
    /// and it fails with a change conflict if any of them changed in the database since the row was
    /// loaded.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
    public class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name serves every PropertyChanging event
        /// this class raises. Listeners learn only that something is about to change, not which
        /// property, and no object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// The backing fields are written directly by LINQ to SQL when rows load, because each
        /// column attribute names one as its Storage; those writes bypass the setters and raise no
        /// events.
        /// </summary>
        private int _AID;

        private string _ActTxt;

        private string _AShortName;

        private int _PID;

        /// <summary>
        /// A nullable decimal mirrors a Money column that allows NULL; here null and 0 are
        /// different values.
        /// </summary>
        private System.Nullable<decimal> _MatSale;

        private bool _VAT;

        private bool _AllowTimeReg;

        private bool _AllowExpReg;

        private bool _AllowMatReg;

        private bool _SuppTxtRequested;

        private System.Nullable<decimal> _TSaleIC;

        private System.Nullable<decimal> _MatSaleIC;

        private string _ActGrpCd;

        private bool _IsActive;

        private System.Nullable<int> _PostId;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private bool _InvoiceOnAccountEnabled;

        public override string ToString()
        {
            // String concatenation turns a null ActTxt into an empty string, so AID 12 with ActTxt
            // "Design" gives "12 - Design", a null ActTxt gives "12 - ", and the call never
            // throws.
            return this.AID + " - " + this.ActTxt;
        }

        public Act()
        {
        }

        /// <summary>
        /// AID is the only key, so the DataContext's identity cache maps one AID to one Act
        /// instance. LINQ to SQL refuses to submit a change to this value on an entity it is
        /// tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Because of the equality guard, assigning the value already held raises neither
                // event and the tracker records nothing; for example, setting AID from 5 to 5 does
                // nothing.
                if ((this._AID != value))
                {
                    // Changing fires before the field is written so that a listener, such as a
                    // DataContext change tracker, can copy the original values. If the copy were
                    // taken after the write, it would already hold the new value and the edit
                    // would go unnoticed.
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// The 2000-character limit exists only in the DbType text. The setter stores a string of
        /// any length, so an overlong value is rejected by the database only when changes are
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                // String != compares content ordinally. A change in case alone, such as "design"
                // to "Design", counts as a change, and so does null to "".
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// The 12-character limit is not checked here; like ActGrpCd's limit of 8, it is enforced
        /// only by the database column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShortName", DbType="nvarchar(12)")]
        public string AShortName
        {
            get
            {
                return this._AShortName;
            }
            set
            {
                if ((this._AShortName != value))
                {
                    this.SendPropertyChanging();
                    this._AShortName = value;
                    this.SendPropertyChanged("AShortName");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, so a new Act that never sets PID is written with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", DbType="Int NOT NULL")]
        public int PID
        {
            get
            {
                return this._PID;
            }
            set
            {
                if ((this._PID != value))
                {
                    this.SendPropertyChanging();
                    this._PID = value;
                    this.SendPropertyChanged("PID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                // Lifted != on decimal? treats two nulls as equal and null as unequal to 0.
                // Decimal equality ignores scale, so replacing 10.0m with 10.00m raises no events
                // and is not saved.
                if ((this._MatSale != value))
                {
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Each Bit NOT NULL column maps to a plain bool, so every such flag is false on a new Act
        /// until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
        public bool VAT
        {
            get
            {
                return this._VAT;
            }
            set
            {
                if ((this._VAT != value))
                {
                    this.SendPropertyChanging();
                    this._VAT = value;
                    this.SendPropertyChanged("VAT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                if ((this._AllowTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
        public bool AllowExpReg
        {
            get
            {
                return this._AllowExpReg;
            }
            set
            {
                if ((this._AllowExpReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
        public bool AllowMatReg
        {
            get
            {
                return this._AllowMatReg;
            }
            set
            {
                if ((this._AllowMatReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
        public bool SuppTxtRequested
        {
            get
            {
                return this._SuppTxtRequested;
            }
            set
            {
                if ((this._SuppTxtRequested != value))
                {
                    this.SendPropertyChanging();
                    this._SuppTxtRequested = value;
                    this.SendPropertyChanged("SuppTxtRequested");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleIC", DbType="Money")]
        public System.Nullable<decimal> TSaleIC
        {
            get
            {
                return this._TSaleIC;
            }
            set
            {
                if ((this._TSaleIC != value))
                {
                    this.SendPropertyChanging();
                    this._TSaleIC = value;
                    this.SendPropertyChanged("TSaleIC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleIC", DbType="Money")]
        public System.Nullable<decimal> MatSaleIC
        {
            get
            {
                return this._MatSaleIC;
            }
            set
            {
                if ((this._MatSaleIC != value))
                {
                    this.SendPropertyChanging();
                    this._MatSaleIC = value;
                    this.SendPropertyChanged("MatSaleIC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
        public string ActGrpCd
        {
            get
            {
                return this._ActGrpCd;
            }
            set
            {
                if ((this._ActGrpCd != value))
                {
                    this.SendPropertyChanging();
                    this._ActGrpCd = value;
                    this.SendPropertyChanged("ActGrpCd");
                }
            }
        }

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

        /// <summary>
        /// PostId, UpdateResId, UpdateDate and UpdateType are plain nullable columns; nothing in
        /// this class assigns them, so they stay null unless a caller or a loaded row fills them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if ((this._PostId != value))
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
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
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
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
                // DateTime? equality compares ticks only and ignores Kind, so two values that
                // differ only in Kind count as equal and raise no events.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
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
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceOnAccountEnabled", DbType="Bit NOT NULL")]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._InvoiceOnAccountEnabled;
            }
            set
            {
                if ((this._InvoiceOnAccountEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceOnAccountEnabled = value;
                    this.SendPropertyChanged("InvoiceOnAccountEnabled");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL looks for these two events. When an entity raises PropertyChanging, the
        /// tracker can wait until the first change to copy its original values instead of copying
        /// every object it loads.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so that a subclass can add work around the notification; the base version always
        /// passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // When nothing has subscribed, the event field is null and the method returns
                // without raising anything.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call, carrying the literal name the
        /// setter passes. If a property is renamed, its string must be changed to match, or
        /// listeners will receive the old name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
