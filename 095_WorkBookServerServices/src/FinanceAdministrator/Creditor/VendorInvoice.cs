/*
 * Maps one row of dbo.VendInv for LINQ to SQL and exposes it through a WCF RIA Services domain
 * service. The composite key CompId plus VouchNo identifies the row. The same pair links it
 * one-to-one to an ArpTran, an ArpPaySettle and an ArpCrOpenTran, each held in an EntityRef on the
 * non-foreign-key side. Every scalar setter compares the new value with the stored one, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * three reference setters keep both ends of each link in step by clearing or setting the other
 * object's VendorInvoice back-reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The 'VendorInvoice' entity.
    /// </summary>
    [MetadataTypeAttribute(typeof(VendorInvoice.VendorInvoiceMetaData))]
    [Table(Name = "dbo.VendInv")]
    public class VendorInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _CompId;

        private string _VouchNo;

        private int _RecId;

        private int _VouchType;

        private int _VouchStat;

        private Nullable<int> _VendId;

        private string _InvNo;

        private Nullable<System.DateTime> _InvDate;

        private Nullable<System.DateTime> _InvDueDate;

        private Nullable<decimal> _AmtNet;

        private Nullable<decimal> _AmtVat;

        private Nullable<decimal> _AmtTot;

        private int _JournNo;

        private System.DateTime _Postdate;

        private string _Comment;

        private string _PayIdentifyingNum;

        private string _BankRegNo;

        private string _BankAccNo;

        private string _SwiftNo;

        private string _IbanNo;

        private bool _PaymentOnHold;

        private string _VoucherFileName;

        private Nullable<int> _PaymentOnHoldUserId;

        private string _PaymentOnHoldComment;

        private EntityRef<ArpTran> _ArpTrans;

        private EntityRef<ArpPaySettle> _ArpPaySettle;

        private EntityRef<ArpCrOpenTran> _ArpCrOpenTrans;

        /// <summary>
        /// All three child references start empty with HasLoadedOrAssignedValue false, and the
        /// reference setters below test that flag.
        /// </summary>
        public VendorInvoice()
        {
            _ArpTrans = default(EntityRef<ArpTran>);
            _ArpPaySettle = default(EntityRef<ArpPaySettle>);
            _ArpCrOpenTrans = default(EntityRef<ArpCrOpenTran>);
        }

        /// <summary>
        /// First half of the composite primary key, with VouchNo. A linked ArpPaySettle copies both
        /// values only when its VendorInvoice is assigned, so changing them here afterwards does
        /// not update a settle already in memory.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }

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

        /// <summary>
        /// Second half of the primary key. CanBeNull false marks null as invalid for the column,
        /// but the setter does no null check, so only the mapping and the database enforce it.
        /// </summary>
        [Column(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }

            set
            {
                // String comparison here is ordinal and case-sensitive, so changing "a1" to "A1"
                // counts as a change and raises both events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Identity column outside the key. The database assigns it, and AutoSync.Always reads it
        /// back into the field after every insert and update.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }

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

        /// <summary>
        /// Plain int columns, as is VouchStat. The setters do no range check and accept any value.
        /// </summary>
        [Column(Storage = "_VouchType", DbType = "Int NOT NULL")]
        public int VouchType
        {
            get
            {
                return this._VouchType;
            }

            set
            {
                if ((this._VouchType != value))
                {
                    this.SendPropertyChanging();
                    this._VouchType = value;
                    this.SendPropertyChanged("VouchType");
                }
            }
        }

        [Column(Storage = "_VouchStat", DbType = "Int NOT NULL")]
        public int VouchStat
        {
            get
            {
                return this._VouchStat;
            }

            set
            {
                if ((this._VouchStat != value))
                {
                    this.SendPropertyChanging();
                    this._VouchStat = value;
                    this.SendPropertyChanged("VouchStat");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no vendor. Comparing null with null counts as unchanged and
        /// raises no events.
        /// </summary>
        [Column(Storage = "_VendId", DbType = "Int")]
        public Nullable<int> VendId
        {
            get
            {
                return this._VendId;
            }

            set
            {
                if ((this._VendId != value))
                {
                    this.SendPropertyChanging();
                    this._VendId = value;
                    this.SendPropertyChanged("VendId");
                }
            }
        }

        [Column(Storage = "_InvNo", DbType = "NVarChar(50)")]
        public string InvNo
        {
            get
            {
                return this._InvNo;
            }

            set
            {
                if ((this._InvNo != value))
                {
                    this.SendPropertyChanging();
                    this._InvNo = value;
                    this.SendPropertyChanged("InvNo");
                }
            }
        }

        /// <summary>
        /// DateTime comparison looks only at ticks, not Kind. A value with the same ticks but a
        /// different Kind is treated as unchanged, and the old Kind stays stored.
        /// </summary>
        [Column(Storage = "_InvDate", DbType = "DateTime")]
        public Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }

            set
            {
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }

        /// <summary>
        /// Nothing in this class checks InvDueDate against InvDate, so either can be set alone.
        /// </summary>
        [Column(Storage = "_InvDueDate", DbType = "DateTime")]
        public Nullable<System.DateTime> InvDueDate
        {
            get
            {
                return this._InvDueDate;
            }

            set
            {
                if ((this._InvDueDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDueDate = value;
                    this.SendPropertyChanged("InvDueDate");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so changing 10.0m to 10.00m raises no events. The column
        /// stores two decimal places.
        /// </summary>
        [Column(Storage = "_AmtNet", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }

            set
            {
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        [Column(Storage = "_AmtVat", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtVat
        {
            get
            {
                return this._AmtVat;
            }

            set
            {
                if ((this._AmtVat != value))
                {
                    this.SendPropertyChanging();
                    this._AmtVat = value;
                    this.SendPropertyChanged("AmtVat");
                }
            }
        }

        /// <summary>
        /// AmtTot is stored as given. No code here derives it from AmtNet and AmtVat, so the caller
        /// must set all three.
        /// </summary>
        [Column(Storage = "_AmtTot", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtTot
        {
            get
            {
                return this._AmtTot;
            }

            set
            {
                if ((this._AmtTot != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTot = value;
                    this.SendPropertyChanged("AmtTot");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new entity holds 0 until set.
        /// </summary>
        [Column(Storage = "_JournNo", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue (year 1). That lies below the 1753
        /// start of the SQL Server DateTime range, so a value must be set before the row is
        /// inserted.
        /// </summary>
        [Column(Storage = "_Postdate", DbType = "DateTime NOT NULL")]
        public System.DateTime Postdate
        {
            get
            {
                return this._Postdate;
            }

            set
            {
                if ((this._Postdate != value))
                {
                    this.SendPropertyChanging();
                    this._Postdate = value;
                    this.SendPropertyChanged("Postdate");
                }
            }
        }

        /// <summary>
        /// The setter does not check length; the 400-character limit comes from the column alone.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "NVarChar(400)")]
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

        [Column(Storage = "_PayIdentifyingNum", DbType = "NVarChar(50)")]
        public string PayIdentifyingNum
        {
            get
            {
                return this._PayIdentifyingNum;
            }

            set
            {
                if ((this._PayIdentifyingNum != value))
                {
                    this.SendPropertyChanging();
                    this._PayIdentifyingNum = value;
                    this.SendPropertyChanged("PayIdentifyingNum");
                }
            }
        }

        /// <summary>
        /// Bank details are stored as free text with the declared lengths, and the setters apply no
        /// format or length checks.
        /// </summary>
        [Column(Storage = "_BankRegNo", DbType = "nvarchar(20)")]
        public string BankRegNo
        {
            get
            {
                return this._BankRegNo;
            }

            set
            {
                if ((this._BankRegNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankRegNo = value;
                    this.SendPropertyChanged("BankRegNo");
                }
            }
        }

        [Column(Storage = "_BankAccNo", DbType = "nvarchar(50)")]
        public string BankAccNo
        {
            get
            {
                return this._BankAccNo;
            }

            set
            {
                if ((this._BankAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankAccNo = value;
                    this.SendPropertyChanged("BankAccNo");
                }
            }
        }

        [Column(Storage = "_SwiftNo", DbType = "nvarchar(50)")]
        public string SwiftNo
        {
            get
            {
                return this._SwiftNo;
            }

            set
            {
                if ((this._SwiftNo != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftNo = value;
                    this.SendPropertyChanged("SwiftNo");
                }
            }
        }

        [Column(Storage = "_IbanNo", DbType = "nvarchar(50)")]
        public string IbanNo
        {
            get
            {
                return this._IbanNo;
            }

            set
            {
                if ((this._IbanNo != value))
                {
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("IbanNo");
                }
            }
        }

        /// <summary>
        /// PaymentOnHold, PaymentOnHoldUserId and PaymentOnHoldComment are separate columns.
        /// Setting one does not set or clear the others.
        /// </summary>
        [Column(Storage = "_PaymentOnHold", DbType = "Bit NOT NULL")]
        public bool PaymentOnHold
        {
            get
            {
                return this._PaymentOnHold;
            }

            set
            {
                if ((this._PaymentOnHold != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHold = value;
                    this.SendPropertyChanged("PaymentOnHold");
                }
            }
        }

        [Column(Storage = "_VoucherFileName", DbType = "NVarChar(255)")]
        public string VoucherFileName
        {
            get
            {
                return this._VoucherFileName;
            }

            set
            {
                if ((this._VoucherFileName != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileName = value;
                    this.SendPropertyChanged("VoucherFileName");
                }
            }
        }

        [Column(Storage = "_PaymentOnHoldUserId", DbType = "Int")]
        public Nullable<int> PaymentOnHoldUserId
        {
            get
            {
                return this._PaymentOnHoldUserId;
            }

            set
            {
                if ((this._PaymentOnHoldUserId != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHoldUserId = value;
                    this.SendPropertyChanged("PaymentOnHoldUserId");
                }
            }
        }

        [Column(Storage = "_PaymentOnHoldComment", DbType = "NVarChar(MAX)")]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._PaymentOnHoldComment;
            }

            set
            {
                if ((this._PaymentOnHoldComment != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHoldComment = value;
                    this.SendPropertyChanged("PaymentOnHoldComment");
                }
            }
        }

        /// <summary>
        /// One-to-one link to the ArpTran with the same CompId and VouchNo. Because IsForeignKey is
        /// false, the ArpTran side carries the key, and this setter only maintains the
        /// back-reference.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "VendorInvoice_ArpTran", Storage = "_ArpTrans", ThisKey = "CompId,VouchNo", OtherKey = "CompId,VouchNo", IsUnique = true, IsForeignKey = false)]
        public ArpTran ArpTrans
        {
            get
            {
                return this._ArpTrans.Entity;
            }

            set
            {
                ArpTran previousValue = this._ArpTrans.Entity;
                // The setter runs on a real change and also when the reference was never loaded or
                // assigned. So assigning null to a fresh entity still marks it as assigned and
                // raises both events.
                if (((previousValue != value)
                            || (this._ArpTrans.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The storage is cleared before the old ArpTran is told to drop its
                    // back-reference. A call that comes back into this setter then finds null here
                    // and does not repeat the work.
                    if ((previousValue != null))
                    {
                        this._ArpTrans.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    // The new value is stored before value.VendorInvoice is set, so a call back
                    // into this setter finds the same object and returns.
                    this._ArpTrans.Entity = value;
                    if ((value != null))
                    {
                        value.VendorInvoice = this;
                    }
                    this.SendPropertyChanged("ArpTrans");
                }
            }
        }

        /// <summary>
        /// Principal side of the link to ArpPaySettle. ArpPaySettle's VendorInvoice setter copies
        /// CompId and VouchNo into the settle and calls back into this setter.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "VendorInvoice_ArpPaySettle", Storage = "_ArpPaySettle", ThisKey = "CompId,VouchNo", OtherKey = "CompId,VouchNo", IsUnique = true, IsForeignKey = false)]
        public ArpPaySettle ArpPaySettle
        {
            get
            {
                return this._ArpPaySettle.Entity;
            }

            set
            {
                ArpPaySettle previousValue = this._ArpPaySettle.Entity;
                if (((previousValue != value)
                            || (this._ArpPaySettle.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing first matters here. The old settle's VendorInvoice setter sets
                        // this ArpPaySettle to null again; with the storage already null, that
                        // call sees no change and returns. The old settle then resets its CompId
                        // and VouchNo to null.
                        this._ArpPaySettle.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    this._ArpPaySettle.Entity = value;
                    if ((value != null))
                    {
                        // After this call the settle's CompId and VouchNo equal this invoice's,
                        // for example CompId 3 and VouchNo "A1". Its call back into this setter
                        // finds the new settle already stored and returns.
                        value.VendorInvoice = this;
                    }
                    this.SendPropertyChanged("ArpPaySettle");
                }
            }
        }

        /// <summary>
        /// Same one-to-one pattern for ArpCrOpenTran. Unlike ArpTrans and ArpPaySettle, it has no
        /// Include in the metadata class, so RIA Services does not serialize it with the invoice.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "VendorInvoice_ArpCrOpenTran", Storage = "_ArpCrOpenTrans", ThisKey = "CompId,VouchNo", OtherKey = "CompId,VouchNo", IsUnique = true, IsForeignKey = false)]
        public ArpCrOpenTran ArpCrOpenTrans
        {
            get
            {
                return this._ArpCrOpenTrans.Entity;
            }

            set
            {
                ArpCrOpenTran previousValue = this._ArpCrOpenTrans.Entity;
                if (((previousValue != value)
                            || (this._ArpCrOpenTrans.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpCrOpenTrans.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    this._ArpCrOpenTrans.Entity = value;
                    if ((value != null))
                    {
                        value.VendorInvoice = this;
                    }
                    this.SendPropertyChanged("ArpCrOpenTrans");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before every field write so a listener such as a DataContext can record the
        /// original values. The shared argument carries an empty property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the write with a new argument naming the property, so bound clients can
        /// refresh that one value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One static instance serves every PropertyChanging call on every VendorInvoice, since its
        /// empty name carries no per-call data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Buddy class read only for the attributes on its properties, matched to VendorInvoice by
        /// property name. The private constructor keeps it from being created.
        /// </summary>
        internal sealed class VendorInvoiceMetaData
        {

            private VendorInvoiceMetaData()
            {
            }

            /// <summary>
            /// Include tells RIA Services to serialize the linked ArpTran with the invoice when it
            /// is present on the entity.
            /// </summary>
            [Include()]
            public ArpTran ArpTrans { get; set; }

			/// <summary>
			/// Typed object because only the name is used for matching. The linked ArpPaySettle is
			/// serialized too, but ArpPaySettle's own metadata does not include VendorInvoice back.
			/// </summary>
			[Include()]
			public object ArpPaySettle { get; set; }
        }
    }
}
