/*
 * Maps three SQL Server tables to LINQ to SQL entity classes: a pay-term row, a commission header
 * keyed by a database-generated CommissionId, and the detail rows that belong to that header.
 * Every mapped property setter follows one pattern: compare with the stored field, raise
 * PropertyChanging with a shared empty-named argument, write the field, then raise PropertyChanged
 * with the property name, so a DataContext or bound UI hears only of real changes. Each class
 * carries a nested metadata class that RIA Domain Services reads through MetadataTypeAttribute.
 * The header's EntitySet and the detail's EntityRef keep the parent–child link consistent from
 * either side. Adding a detail to the set points the detail at the header, and pointing a detail
 * at a header adds it to the set and copies the header's key into the detail's CommissionId.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;
using System.Data.Linq;
// using System.Data.Entity.Infrastructure; (namespace held by no part)
using Funq;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
// using WorkBook.Server.WorkBookSv; (namespace held by no part)
using System.Collections.Generic;
using WorkBook.Utility;
using System.Data.Entity;
using ceTe.DynamicPDF;
// using WorkBook.Server.Resources; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    #region PayTerm

    /// <summary>
    /// Row of dbo.PayTerm, with no associations. Each ColumnAttribute names its backing field in
    /// Storage, so LINQ to SQL fills the fields directly when it reads a row. Loading from a query
    /// therefore runs none of the setters and raises no change events; only code that assigns the
    /// properties does.
    /// </summary>
    [MetadataTypeAttribute(typeof(PayTerm.PayTermMetadata))]
    [Table(Name = "dbo.PayTerm")]
    public class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Nothing needs setting up here: with no associations, there is no EntitySet or EntityRef
        /// to create, unlike in the other two classes.
        /// </summary>
        public PayTerm()
        {
        }


        /// <summary>
        /// Read through MetadataTypeAttribute only for its property names and types. The private
        /// constructor keeps it from being created, and none of its properties carries an
        /// attribute, so as shown it adds no validation rules to PayTerm.
        /// </summary>
        internal sealed class PayTermMetadata
        {

            public bool CurrentMonth { get; set; }

            public int Days { get; set; }

            public string Descr { get; set; }

            public string DescrDK { get; set; }

            public string DescrNO { get; set; }

            public string DescrSE { get; set; }

            public string DescrUK { get; set; }

            public decimal? DiscPct { get; set; }

            public int? DiscTermId { get; set; }

            public string InvoiceText { get; set; }

            public int Months { get; set; }

            public string PayTermCd { get; set; }

            public int PayTermId { get; set; }

            public string UDFprocedure {get;set;}

            private PayTermMetadata()
            {

            }
        }

        /// <summary>
        /// One static instance passed on every PropertyChanging call of every PayTerm, so raising
        /// the event allocates nothing. Its PropertyName is empty, so listeners learn that some
        /// property is about to change but not which one.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Each backing field below is named by string in a ColumnAttribute's Storage. Renaming a
        /// field without updating that string breaks the mapping when LINQ to SQL builds it at run
        /// time; the compiler does not catch it.
        /// </summary>
        private int _PayTermId;

        private string _PayTermCd;

        private string _Descr;

        private string _InvoiceText;

        private int _Days;

        private int _Months;

        private bool _CurrentMonth;

        private string _UDFprocedure;

        private System.Nullable<int> _DiscTermId;

        private System.Nullable<decimal> _DiscPct;

        private string _DescrDK;

        private string _DescrUK;

        private string _DescrNO;

        private string _DescrSE;

        #region string _UDFprocedure 
        /// <summary>
        /// Optional column of up to 200 characters. No length check is made in this setter, so an
        /// over-long value is held in memory without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UDFprocedure", DbType = "nvarchar(200)")]
        public string UDFprocedure
        {
            get
            {
                return this._UDFprocedure;
            }

            set
            {
                // String inequality compares content. Assigning the same text again raises no
                // events, but null and an empty string count as different, so switching between
                // them raises both events.
                if ((this._UDFprocedure != value))
                {
                    // PropertyChanging fires before the field is written so that a tracking
                    // DataContext can capture the original value. If the write came first, the
                    // tracker would never see the old value.
                    this.SendPropertyChanging();
                    this._UDFprocedure = value;
                    this.SendPropertyChanged("UDFprocedure");
                }
            }
        }
        #endregion

        #region int _PayTermId
        /// <summary>
        /// Primary key taken from the table's IDENTITY column. IsDbGenerated keeps it out of the
        /// INSERT, and AutoSync.OnInsert reads the generated number back into _PayTermId after
        /// SubmitChanges. Until then a new PayTerm holds 0, or whatever it was given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayTermId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PayTermId
        {
            get
            {
                return this._PayTermId;
            }

            set
            {
                if ((this._PayTermId != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermId = value;
                    this.SendPropertyChanged("PayTermId");
                }
            }
        }
        #endregion // _PayTermId

        #region string _PayTermCd
        /// <summary>
        /// NOT NULL with CanBeNull = false: the column rejects null, so a new PayTerm needs
        /// PayTermCd, and likewise Descr below, set before it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayTermCd", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string PayTermCd
        {
            get
            {
                return this._PayTermCd;
            }

            set
            {
                if ((this._PayTermCd != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermCd = value;
                    this.SendPropertyChanged("PayTermCd");
                }
            }
        }
        #endregion

        #region string _Descr
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descr", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string Descr
        {
            get
            {
                return this._Descr;
            }

            set
            {
                // Same guard as every setter: an unchanged value returns without events, so a form
                // that writes back every field marks only the edited ones as changed.
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }
        #endregion

        #region string _InvoiceText
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceText", DbType = "NVarChar(1000)")]
        public string InvoiceText
        {
            get
            {
                return this._InvoiceText;
            }

            set
            {
                if ((this._InvoiceText != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceText = value;
                    this.SendPropertyChanged("InvoiceText");
                }
            }
        }
        #endregion

        #region int _Days
        /// <summary>
        /// As an int, Days starts at 0 on a new object, so an unset value is stored as 0 rather
        /// than rejected. The same holds for Months.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Days", DbType = "Int NOT NULL")]
        public int Days
        {
            get
            {
                return this._Days;
            }

            set
            {
                if ((this._Days != value))
                {
                    this.SendPropertyChanging();
                    this._Days = value;
                    this.SendPropertyChanged("Days");
                }
            }
        }
        #endregion

        #region int _Months
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Months", DbType = "Int NOT NULL")]
        public int Months
        {
            get
            {
                return this._Months;
            }

            set
            {
                if ((this._Months != value))
                {
                    this.SendPropertyChanging();
                    this._Months = value;
                    this.SendPropertyChanged("Months");
                }
            }
        }
        #endregion

        #region bool _CurrentMonth
        /// <summary>
        /// Bit column; a new PayTerm has false here until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentMonth", DbType = "Bit NOT NULL")]
        public bool CurrentMonth
        {
            get
            {
                return this._CurrentMonth;
            }

            set
            {
                if ((this._CurrentMonth != value))
                {
                    this.SendPropertyChanging();
                    this._CurrentMonth = value;
                    this.SendPropertyChanged("CurrentMonth");
                }
            }
        }
        #endregion

        #region int? _DiscTermId
        /// <summary>
        /// Lifted comparison on int?: null against 5 counts as a change and raises both events,
        /// while null against null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscTermId", DbType = "Int")]
        public System.Nullable<int> DiscTermId
        {
            get
            {
                return this._DiscTermId;
            }

            set
            {
                if ((this._DiscTermId != value))
                {
                    this.SendPropertyChanging();
                    this._DiscTermId = value;
                    this.SendPropertyChanged("DiscTermId");
                }
            }
        }
        #endregion

        #region decimal? _DiscPct
        /// <summary>
        /// SQL Server money keeps four decimal places, so digits of DiscPct beyond the fourth are
        /// not kept by the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscPct", DbType = "Money")]
        public System.Nullable<decimal> DiscPct
        {
            get
            {
                return this._DiscPct;
            }

            set
            {
                if ((this._DiscPct != value))
                {
                    this.SendPropertyChanging();
                    this._DiscPct = value;
                    this.SendPropertyChanged("DiscPct");
                }
            }
        }
        #endregion

        #region string _DescrDK
        /// <summary>
        /// The four Descr columns that carry a suffix have the same size as Descr. Unlike Descr,
        /// they accept null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrDK", DbType = "nvarchar(255)")]
        public string DescrDK
        {
            get
            {
                return this._DescrDK;
            }

            set
            {
                if ((this._DescrDK != value))
                {
                    this.SendPropertyChanging();
                    this._DescrDK = value;
                    this.SendPropertyChanged("DescrDK");
                }
            }
        }
        #endregion

        #region string _DescrUK
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrUK", DbType = "nvarchar(255)")]
        public string DescrUK
        {
            get
            {
                return this._DescrUK;
            }

            set
            {
                if ((this._DescrUK != value))
                {
                    this.SendPropertyChanging();
                    this._DescrUK = value;
                    this.SendPropertyChanged("DescrUK");
                }
            }
        }
        #endregion

        #region string _DescrNO
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrNO", DbType = "nvarchar(255)")]
        public string DescrNO
        {
            get
            {
                return this._DescrNO;
            }

            set
            {
                if ((this._DescrNO != value))
                {
                    this.SendPropertyChanging();
                    this._DescrNO = value;
                    this.SendPropertyChanged("DescrNO");
                }
            }
        }
        #endregion

        #region string _DescrSE
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrSE", DbType = "nvarchar(255)")]
        public string DescrSE
        {
            get
            {
                return this._DescrSE;
            }

            set
            {
                if ((this._DescrSE != value))
                {
                    this.SendPropertyChanging();
                    this._DescrSE = value;
                    this.SendPropertyChanged("DescrSE");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised with the shared empty argument just before a field changes. A DataContext that
        /// tracks this object subscribes to it to record original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can hook in. The null check skips the call when nothing is
        /// subscribed, as for an object that is neither attached to a DataContext nor bound to a
        /// UI.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates a fresh argument on each call because, unlike PropertyChanging, this event
        /// carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region SubsCustCommission

    /// <summary>
    /// Commission header row of dbo.SubsCustCommission. Its CommissionId is both the
    /// database-generated key and the value each detail row copies into its own CommissionId to
    /// join to it.
    /// </summary>
    [MetadataType(typeof(SubsCustCommissionMetadata))]
    [Table(Name = "dbo.SubsCustCommission")]
    public class SubsCustCommission : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// [Include] on the details property asks the domain service to send the associated details
        /// along with a header it returns.
        /// </summary>
        internal sealed class SubsCustCommissionMetadata
        {

            public int CommissionId { get; set; }

            public int SubsCustId { get; set; }

            public string CommissionDescr { get; set; }

            public DateTime BeginDate { get; set; }

            public DateTime EndDate { get; set; }

            public decimal? MaxCommissionPerCent { get; set; }

            public DateTime? ApproveDate { get; set; }

            public int? ApproveResourceId { get; set; }

            public string ApproveComment { get; set; }

            [Include]
            public SubsCustCommissionDetail SubsCustCommissionDetails { get; set; }
            
            public SubsCustCommissionMetadata()
            {

            }
        }

        /// <summary>
        /// The EntitySet must exist before anything touches SubsCustCommissionDetails, because the
        /// getter returns this field and the setter calls Assign on it. The two callbacks passed in
        /// keep each detail's back reference in step whenever the set gains or loses an item.
        /// </summary>
        public SubsCustCommission()
        {
            this._SubsCustCommissionDetails = new EntitySet<SubsCustCommissionDetail>(new Action<SubsCustCommissionDetail>(this.attach_SubsCustCommissionDetails), new Action<SubsCustCommissionDetail>(this.detach_SubsCustCommissionDetails));
        }

        /// <summary>
        /// Same shared, empty-named PropertyChanging argument as in PayTerm, and for the same
        /// reason.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _CommissionId;

        private int _SubsCustId;

        private string _CommissionDescr;

        private System.DateTime _BeginDate;

        private System.DateTime _EndDate;

        private System.Nullable<decimal> _MaxCommissionPerCent;

        private System.Nullable<System.DateTime> _ApproveDate;

        private System.Nullable<int> _ApproveResourceId;

        private string _ApproveComment;

        private EntitySet<SubsCustCommissionDetail> _SubsCustCommissionDetails;

        #region int _CommissionId
        /// <summary>
        /// Identity key, read back after insert by AutoSync.OnInsert. Details attached before the
        /// header is saved copy whatever value it holds at that moment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommissionId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CommissionId
        {
            get
            {
                return this._CommissionId;
            }

            set
            {
                if ((this._CommissionId != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionId = value;
                    this.SendPropertyChanged("CommissionId");
                }
            }
        }
        #endregion // _CommissionId

        #region int _SubsCustId
        /// <summary>
        /// Plain int column; this class declares no association on it, so setting it is never
        /// blocked the way the detail's CommissionId can be.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsCustId", DbType = "Int NOT NULL")]
        public int SubsCustId
        {
            get
            {
                return this._SubsCustId;
            }

            set
            {
                if ((this._SubsCustId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsCustId = value;
                    this.SendPropertyChanged("SubsCustId");
                }
            }
        }
        #endregion

        #region String _CommissionDescr
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommissionDescr", DbType = "NVarChar(200)")]
        public string CommissionDescr
        {
            get
            {
                return this._CommissionDescr;
            }

            set
            {
                if ((this._CommissionDescr != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionDescr = value;
                    this.SendPropertyChanged("CommissionDescr");
                }
            }
        }
        #endregion 

        #region DateTime _BeginDate
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeginDate", DbType = "DateTime NOT NULL")]
        public DateTime BeginDate
        {
            get
            {
                return this._BeginDate;
            }

            set
            {
                // DateTime inequality compares ticks only. Replacing a value with the same moment
                // in a different DateTimeKind therefore raises no events.
                if ((this._BeginDate != value))
                {
                    this.SendPropertyChanging();
                    this._BeginDate = value;
                    this.SendPropertyChanged("BeginDate");
                }
            }
        }
        #endregion

        #region DateTime _EndDate
        /// <summary>
        /// A new object starts with DateTime.MinValue in both dates, which lies below the range a
        /// SQL Server datetime column accepts. BeginDate and EndDate need real values before the
        /// row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime NOT NULL")]
        public DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }

            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }
        #endregion

        #region decimal? _MaxCommissionPerCent
        /// <summary>
        /// Decimal(6,6) holds six digits, all after the point, so stored values lie strictly
        /// between -1 and 1. For example, 0.125 fits as 0.125000, while 12.5 does not fit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaxCommissionPerCent", DbType = "Decimal(6,6)")]
        public System.Nullable<decimal> MaxCommissionPerCent
        {
            get
            {
                return this._MaxCommissionPerCent;
            }

            set
            {
                if ((this._MaxCommissionPerCent != value))
                {
                    this.SendPropertyChanging();
                    this._MaxCommissionPerCent = value;
                    this.SendPropertyChanged("MaxCommissionPerCent");
                }
            }
        }
        #endregion

        #region DateTime?_ApproveDate
        /// <summary>
        /// The three approval columns are optional and independent; nothing in this class sets or
        /// clears them together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApproveDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._ApproveDate;
            }

            set
            {
                if ((this._ApproveDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApproveDate = value;
                    this.SendPropertyChanged("ApproveDate");
                }
            }
        }
        #endregion

        #region int? _ApproveResourceId
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApproveResourceId", DbType = "Int")]
        public System.Nullable<int> ApproveResourceId
        {
            get
            {
                return this._ApproveResourceId;
            }

            set
            {
                if ((this._ApproveResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ApproveResourceId = value;
                    this.SendPropertyChanged("ApproveResourceId");
                }
            }
        }
        #endregion

        #region _ApproveComment
        /// <summary>
        /// NVarChar(MAX) gives the comment no practical length limit, unlike the 200-character
        /// CommissionDescr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApproveComment", DbType = "NVarChar(MAX)")]
        public string ApproveComment
        {
            get
            {
                return this._ApproveComment;
            }

            set
            {
                if ((this._ApproveComment != value))
                {
                    this.SendPropertyChanging();
                    this._ApproveComment = value;
                    this.SendPropertyChanged("ApproveComment");
                }
            }
        }
        #endregion

        #region Subs OneToMany CommissionId 
        /// <summary>
        /// One-to-many link to the details whose CommissionId equals this header's CommissionId.
        /// The setter keeps the same EntitySet object and lets Assign replace its contents. That
        /// way, the attach and detach callbacks wired in the constructor still run for the details
        /// moved in and out.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCustCommission_SubsCustCommissionDetail", Storage = "_SubsCustCommissionDetails", ThisKey = "CommissionId", OtherKey = "CommissionId")]
        public EntitySet<SubsCustCommissionDetail> SubsCustCommissionDetails
        {
            get
            {
                return this._SubsCustCommissionDetails;
            }
            set
            {
                this._SubsCustCommissionDetails.Assign(value);
            }
        }
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by the EntitySet when a detail is added. Setting entity.SubsCustCommission runs
        /// the detail's setter, which stores this header, adds the detail to this set and copies
        /// CommissionId into it. Because that setter stores the reference before it calls Add, any
        /// call back into it finds this header already stored and does nothing.
        /// </summary>
        private void attach_SubsCustCommissionDetails(SubsCustCommissionDetail entity)
        {
            this.SendPropertyChanging();
            entity.SubsCustCommission = this;
        }

        /// <summary>
        /// Called when a detail leaves the set. Clearing its SubsCustCommission also resets that
        /// detail's CommissionId to 0 through the detail's setter.
        /// </summary>
        private void detach_SubsCustCommissionDetails(SubsCustCommissionDetail entity)
        {
            this.SendPropertyChanging();
            entity.SubsCustCommission = null;
        }

        /// <summary>
        /// Same empty-named notification as in PayTerm; the attach and detach callbacks above also
        /// call it, so changes to the set are reported to a tracker.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Carries the property name; association changes on the detail side report the association
        /// property name, not the key name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region SubsCustCommissionDetail

    /// <summary>
    /// Child row of dbo.SubsCustCommissionDetail. CommissionId ties it to one header, while
    /// ArpAccId and CommissionTypeId lead to single ArpAccountPx and CommissionType objects.
    /// </summary>
    [MetadataType(typeof(SubsCustCommissionDetailMetadata))]
    [Table(Name = "dbo.SubsCustCommissionDetail")]
    public class SubsCustCommissionDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Lists the detail's columns and parent reference for MetadataTypeAttribute; none of its
        /// members carries an attribute.
        /// </summary>
        internal sealed class SubsCustCommissionDetailMetadata
        {

            public int RecordId { get; set; }

            public int CommissionId { get; set; }

            public int? ArpAccId { get; set; }

            public int? CommissionTypeId { get; set; }

            public decimal? CommissionPerCent { get; set; }

            public string DetailComment { get; set; }

            public EntityRef<SubsCustCommission> SubsCustCommission { get; set; }
            
            public SubsCustCommissionDetailMetadata()
            {

            }
        }

        /// <summary>
        /// default(EntityRef&lt;T&gt;) holds no entity and reports HasLoadedOrAssignedValue as
        /// false. That is what lets CommissionId be set directly on a fresh detail. It also makes
        /// the first assignment through any association setter run, even when that assignment is
        /// null.
        /// </summary>
        public SubsCustCommissionDetail()
        {
            this._ArpAccountPxes = default(EntityRef<ArpAccountPx>);
            this._CommissionTypes = default(EntityRef<CommissionType>);
            this._SubsCustCommission = default(EntityRef<SubsCustCommission>);
        }

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _RecordId;

        private int _CommissionId;

        private System.Nullable<int> _ArpAccId;

        private System.Nullable<int> _CommissionTypeId;

        private System.Nullable<decimal> _CommissionPerCent;

        private string _DetailComment;
        
        /// <summary>
        /// Each EntityRef holds the single related object for its association; the public
        /// properties expose .Entity rather than the EntityRef itself.
        /// </summary>
        private EntityRef<ArpAccountPx> _ArpAccountPxes;

        private EntityRef<CommissionType> _CommissionTypes;

        private EntityRef<SubsCustCommission> _SubsCustCommission;

        #region int _RecordId
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }

            set
            {
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        #endregion // _RecordId

        #region int _CommissionId
        /// <summary>
        /// Foreign key to SubsCustCommission.CommissionId. It is written directly only while no
        /// parent object is loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommissionId", DbType = "Int NOT NULL")]
        public int CommissionId
        {
            get
            {
                return this._CommissionId;
            }

            set
            {
                if ((this._CommissionId != value))
                {
                    // Once a parent has been loaded or assigned, the key may change only through
                    // the SubsCustCommission property, or the number and the object could name
                    // different headers. On a fresh detail, setting 5 works. After
                    // SubsCustCommission is assigned, setting 5 throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._SubsCustCommission.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CommissionId = value;
                    this.SendPropertyChanged("CommissionId");
                }
            }
        }
        #endregion // _CommissionId

        #region int? _ArpAccId
        /// <summary>
        /// Key matched against ArpAccId by the ArpAccountPxes association below. Changing it here
        /// leaves any loaded ArpAccountPxes object in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", DbType = "Int")]
        public System.Nullable<int> ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }

            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }
        #endregion

        #region int? _CommissionTypeId
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommissionTypeId", DbType = "Int")]
        public System.Nullable<int> CommissionTypeId
        {
            get
            {
                return this._CommissionTypeId;
            }

            set
            {
                if ((this._CommissionTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionTypeId = value;
                    this.SendPropertyChanged("CommissionTypeId");
                }
            }
        }
        #endregion

        #region decimal? _CommissionPerCent
        /// <summary>
        /// Decimal(5,4) allows one digit before the point and four after, so stored values run from
        /// -9.9999 to 9.9999, and 0.15 is kept as 0.1500.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommissionPerCent", DbType = "Decimal(5,4)")]
        public System.Nullable<decimal> CommissionPerCent
        {
            get
            {
                return this._CommissionPerCent;
            }

            set
            {
                if ((this._CommissionPerCent != value))
                {
                    this.SendPropertyChanging();
                    this._CommissionPerCent = value;
                    this.SendPropertyChanged("CommissionPerCent");
                }
            }
        }
        #endregion

        #region string _DetailComment
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DetailComment", DbType = "NVarChar(MAX)")]
        public string DetailComment
        {
            get
            {
                return this._DetailComment;
            }

            set
            {
                if ((this._DetailComment != value))
                {
                    this.SendPropertyChanging();
                    this._DetailComment = value;
                    this.SendPropertyChanged("DetailComment");
                }
            }
        }
        #endregion

        #region Subs OneToOne ArpAccId 
        /// <summary>
        /// Matched on equal ArpAccId values in both tables, with IsUnique marking at most one
        /// ArpAccountPx per detail.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCustCommissionDetail_ArpAccountPx", Storage = "_ArpAccountPxes", ThisKey = "ArpAccId", OtherKey = "ArpAccId", IsUnique = true, IsForeignKey = false)]
        public ArpAccountPx ArpAccountPxes
        {
            get
            {
                return this._ArpAccountPxes.Entity;
            }

            // Runs when the new object differs from the stored one, or when nothing has been
            // loaded or assigned yet. Only object references change here; ArpAccId keeps its
            // value.
            set
            {
                ArpAccountPx previousValue = this._ArpAccountPxes.Entity;
                if (((previousValue != value)
                            || (this._ArpAccountPxes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The field is cleared before the old partner's back reference. If that
                        // partner's setter calls back into this one with null, previousValue is
                        // then already null and nothing more happens.
                        this._ArpAccountPxes.Entity = null;
                        previousValue.SubsCustCommissionDetail = null;
                    }
                    this._ArpAccountPxes.Entity = value;
                    if ((value != null))
                    {
                        // The new partner is told that this detail is its partner only after the
                        // field already holds it, so a call back with this same object finds no
                        // change.
                        value.SubsCustCommissionDetail = this;
                    }
                    this.SendPropertyChanged("ArpAccountPxes");
                }
            }
        }
        #endregion

        #region Subs OneToOne CommissionTypeId 
        /// <summary>
        /// Same pattern as ArpAccountPxes, matched on CommissionTypeId; setting it leaves
        /// CommissionTypeId unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCustCommissionDetail_CommissionType", Storage = "_CommissionTypes", ThisKey = "CommissionTypeId", OtherKey = "CommissionTypeId", IsUnique = true, IsForeignKey = false)]
        public CommissionType CommissionTypes
        {
            get
            {
                return this._CommissionTypes.Entity;
            }

            set
            {
                CommissionType previousValue = this._CommissionTypes.Entity;
                if (((previousValue != value)
                            || (this._CommissionTypes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CommissionTypes.Entity = null;
                        previousValue.SubsCustCommissionDetail = null;
                    }
                    this._CommissionTypes.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCustCommissionDetail = this;
                    }
                    this.SendPropertyChanged("CommissionTypes");
                }
            }
        }
        #endregion

        #region Subs ManyToOne CommissionId 
        /// <summary>
        /// Foreign-key side of the header/detail link. It has the same association name as the
        /// header's EntitySet, so LINQ to SQL treats the two as one relationship.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCustCommission_SubsCustCommissionDetail", Storage = "_SubsCustCommission", ThisKey = "CommissionId", OtherKey = "CommissionId", IsForeignKey = true)]
        public SubsCustCommission SubsCustCommission
        {
            get
            {
                return this._SubsCustCommission.Entity;
            }

            // Moving a detail from header A (CommissionId 7) to header B (CommissionId 9) works as
            // follows. The reference is cleared and the detail removed from A's set, then B is
            // stored, the detail is added to B's set, and _CommissionId becomes 9.
            set
            {
                SubsCustCommission previousValue = this._SubsCustCommission.Entity;
                if (((previousValue != value)
                                || (this._SubsCustCommission.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before Remove so that detach_SubsCustCommissionDetails, which
                        // sets this property to null again, finds null already stored and returns
                        // without work.
                        this._SubsCustCommission.Entity = null;
                        previousValue.SubsCustCommissionDetails.Remove(this);
                    }
                    // Stored before Add for the same reason: attach_SubsCustCommissionDetails
                    // assigns this property the value it already holds, so the nested call does
                    // nothing.
                    this._SubsCustCommission.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCustCommissionDetails.Add(this);
                        // Written to the field, not the CommissionId property, which would throw
                        // now that the reference is assigned. A header not yet inserted still has
                        // CommissionId 0 at this point, so 0 is what gets copied.
                        this._CommissionId = value.CommissionId;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0 rather than leaving the old
                        // header's number behind.
                        this._CommissionId = default(int);
                    }
                    this.SendPropertyChanged("SubsCustCommission");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised before any column or association change on this detail, including the key copies
        /// made by the SubsCustCommission setter.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same shared, empty-named argument and null check as in the other two classes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Reports the column name for field changes and the association name for reference
        /// changes, so a listener on CommissionId hears nothing when the key moves with
        /// SubsCustCommission.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion


}
