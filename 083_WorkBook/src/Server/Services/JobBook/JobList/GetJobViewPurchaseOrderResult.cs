/*
 * Holds one purchase-order row of a job list as a client-side RIA Services Entity whose identity
 * is ReqId, the property marked [Key] and the value GetIdentity returns. Each property reads a
 * private field, and each setter does nothing for an equal value; otherwise it calls
 * ValidateProperty, stores the value, then raises a change notification, so if validation throws,
 * the field and listeners are untouched. DataMember and the DataContract namespace fix the
 * serialized shape. The custom column attributes give each displayed property a header key, a
 * position from 0 (JobStatusID) to 17 (CompInitial) and sometimes a width, with four positions
 * hidden. CustId and CustTypeId have no column attributes and notify through
 * RaiseDataMemberChanging and RaiseDataMemberChanged instead.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'GetJobViewPurchaseOrderResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [GridDefaultVisibilityAttribute(false)]
    public sealed class GetJobViewPurchaseOrderResult : Entity {
        
        /// <summary>
        /// Backs CompId, a hidden column at display index 16; the visible company column is
        /// CompInitial at 17.
        /// </summary>
        private int _compId;
        
        private string _compInitial;
        
        /// <summary>
        /// Backs CustId; it and _custTypeId are the only backing fields whose properties have no
        /// Editable, ReadOnly or column attributes.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        /// <summary>
        /// Nullable, so a row can have no delivery date, while the start and end dates below are
        /// plain DateTime and always hold a value, even if it is only default(DateTime).
        /// </summary>
        private System.Nullable<System.DateTime> _deliveryDate;
        
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Backs JobID, which is shown as column 2 but is not the key, so nothing in this class
        /// stops several rows with different ReqId values from sharing one JobID.
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ColumnWidth("auto", MaxWidth=350d, CanUserResize=true)]
        [ColumnDisplayIndex(3)]
        public string JobName {
            // Returns the stored name as is; the 255-character StringLength rule is checked only
            // when a value is set, not on read.
            get {
                return this._jobName;
            }
            set {
                // String != compares contents ordinally, so assigning equal text held in another
                // string instance is a no-op with no validation and no event.
                if ((this._jobName != value)) {
                    // Validation runs before the field is written: if ValidateProperty throws, for
                    // example on a name longer than 255 characters, _jobName keeps its old value
                    // and no event is raised.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    // Raised only after the field holds the new value, so a handler reading
                    // JobName sees the updated text.
                    this.RaisePropertyChanged("JobName");
                }
            }
        }

        /// <summary>
        /// Backing field for JobName; the property reads it directly and only the setter writes it.
        /// </summary>
        private string _jobName;

        /// <summary>
        /// Gets or sets the 'JobStartDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_STARTDATE")]
        [ColumnDisplayIndex(4)]
        public System.DateTime JobStartDate {
            get {
                return this._jobStartDate;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind, so a value that
                // differs from the stored one only in Kind counts as unchanged and is not stored.
                if ((this._jobStartDate != value)) {
                    this.ValidateProperty("JobStartDate", value);
                    this._jobStartDate = value;
                    this.RaisePropertyChanged("JobStartDate");
                }
            }
        }

        private System.DateTime _jobStartDate;
        
        private int _jobStatusID;
        
        private int _projectManagerEmpId;
        
        private string _projectManagerEmpName;

        /// <summary>
        /// Gets or sets the 'PurchaseOrderResponsible' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_PORESPONSIBLE")]
        [ColumnDisplayIndex(7)]
        public string PurchaseOrderResponsible {
            get {
                return this._purchaseOrderResponsible;
            }
            set {
                // Same guard, validate, store, notify order as the other display properties; a
                // null value differs from any non-null string, so switching between null and text
                // always raises the event.
                if ((this._purchaseOrderResponsible != value)) {
                    this.ValidateProperty("PurchaseOrderResponsible", value);
                    this._purchaseOrderResponsible = value;
                    this.RaisePropertyChanged("PurchaseOrderResponsible");
                }
            }
        }

        private string _purchaseOrderResponsible;
        
        /// <summary>
        /// Backs the key; GetIdentity reads this field directly rather than going through the ReqId
        /// property.
        /// </summary>
        private int _reqId;

        /// <summary>
        /// Gets or sets the 'ReqSale' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_SALESPRICE")]
        [ColumnDisplayIndex(15)]
        public decimal ReqSale {
            get {
                return this._reqSale;
            }
            set {
                // Decimal equality ignores scale: with 1.0m stored, setting 1.00m is seen as equal
                // and skipped, so the stored scale, and any formatting that depends on it, stays
                // as it was.
                if ((this._reqSale != value)) {
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaisePropertyChanged("ReqSale");
                }
            }
        }

        private decimal _reqSale;
        
        /// <summary>
        /// Backs the hidden numeric ReqStat column (index 12); the visible status text is the
        /// separate ReqStatDescr at index 13, and neither setter updates the other.
        /// </summary>
        private int _reqStat;

        /// <summary>
        /// Gets or sets the 'ReqStatDescr' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_STATUS")]
        [ColumnWidth("Auto", MinWidth=50d, MaxWidth=150d)]
        [ColumnDisplayIndex(13)]
        public string ReqStatDescr {
            get {
                return this._reqStatDescr;
            }
            set {
                if ((this._reqStatDescr != value)) {
                    this.ValidateProperty("ReqStatDescr", value);
                    this._reqStatDescr = value;
                    this.RaisePropertyChanged("ReqStatDescr");
                }
            }
        }

        private string _reqStatDescr;

        /// <summary>
        /// Gets or sets the 'ReqTitle' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PURCHASEORDERTITLE")]
        [ColumnDisplayIndex(11)]
        public string ReqTitle {
            get {
                return this._reqTitle;
            }
            set {
                if ((this._reqTitle != value)) {
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaisePropertyChanged("ReqTitle");
                }
            }
        }

        private string _reqTitle;
        
        /// <summary>
        /// Backs VendAdrLabel, shown at display index 14; it is a plain string with no length
        /// limit, unlike JobName.
        /// </summary>
        private string _vendAdrLabel;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobViewPurchaseOrderResult"/> class.
        /// </summary>
        public GetJobViewPurchaseOrderResult() {
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [ColumnDisplayIndex(16)]
        [ColumnVisible(false)]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Hidden by ColumnVisible(false) but still a DataMember, so it is serialized and
                // validated like the visible properties.
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [ColumnDisplayIndex(17)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // RaiseDataMemberChanging fires before validation; if ValidateProperty then
                // throws, the matching RaiseDataMemberChanged is never raised and _custId keeps
                // its old value.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ColumnWidth("auto", MaxWidth=250d, CanUserResize=true)]
        [ColumnDisplayIndex(1)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    // Same Changing, validate, store, Changed order as CustId; the value is a
                    // short, so a caller holding an int has to cast it first.
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DeliveryDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
        [ColumnDisplayIndex(5)]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this._deliveryDate;
            }
            set {
                // Nullable comparison: null to null is equal and skipped, while null to a date, or
                // a date to null, counts as a change and is validated and raised.
                if ((this._deliveryDate != value)) {
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobEndDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [ColumnDisplayIndex(6)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                if ((this._jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndex(2)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Changing JobID does not change the row's identity, which comes from _reqId
                // alone.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(true)]
        [ColumnWidth("SizeToHeader", MaxWidth=Double.PositiveInfinity)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [ColumnDisplayIndex(0)]
        [TemplateColumn("JobStatusTemplate")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // The only property marked Editable(true), while still ReadOnly(true); it sits at
                // display index 0 and is drawn with the JobStatusTemplate column template and the
                // JobStatusHeader header style instead of a ColumnHeader key.
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [ColumnDisplayIndex(8)]
        [ColumnVisible(false)]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                // Hidden column at index 8; the visible name ProjectManagerEmpName at index 9 is
                // set independently, and neither setter updates the other.
                if ((this._projectManagerEmpId != value)) {
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
        [ColumnDisplayIndex(9)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((this._projectManagerEmpName != value)) {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [Key()]
        [ColumnHeader("IDS_COLUMNHEADER_REQID")]
        [ColumnDisplayIndex(10)]
        [ColumnVisible(false)]
        [RoundtripOriginal()]
        public int ReqId {
            get {
                return this._reqId;
            }
            set {
                // Key setter: Editable(false, AllowInitialValue=true) and RoundtripOriginal sit on
                // this property alone. An equal value is skipped, and a new value changes what
                // GetIdentity returns for this instance.
                if ((this._reqId != value)) {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqStat' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_REQSTAT")]
        [ColumnDisplayIndex(12)]
        [ColumnVisible(false)]
        public int ReqStat {
            get {
                return this._reqStat;
            }
            set {
                // Hidden at index 12; follows the usual guard, validate, store, notify order.
                if ((this._reqStat != value)) {
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaisePropertyChanged("ReqStat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendAdrLabel' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLIERADDRESS")]
        [ColumnDisplayIndex(14)]
        public string VendAdrLabel {
            get {
                return this._vendAdrLabel;
            }
            set {
                // Same pattern as the other string columns; the new label is stored only after
                // ValidateProperty returns.
                if ((this._vendAdrLabel != value)) {
                    this.ValidateProperty("VendAdrLabel", value);
                    this._vendAdrLabel = value;
                    this.RaisePropertyChanged("VendAdrLabel");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Boxes the int key, so two instances with the same ReqId, for example both 42, return
            // equal identity values even though they are different objects.
            return this._reqId;
        }
    }
}
