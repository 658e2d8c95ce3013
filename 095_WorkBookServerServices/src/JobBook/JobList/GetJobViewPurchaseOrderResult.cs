/*
 * Describes one row of a read-only purchase-order job view. Each public property is mapped to a
 * result column of the stated SQL type through a LINQ to SQL ColumnAttribute. The nested metadata
 * class is attached through MetadataType and lends grid display attributes to the properties whose
 * names it repeats. LINQ to SQL fills the private fields named in Storage directly, so a
 * materialised row never runs the setters. Instances share no state and need no call order. CustId
 * and CustTypeId are mapped but have no entry in the metadata class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// MetadataType points to the nested buddy class, and attributes declared there apply to the
    /// property of this class with the same name. That is why the buddy members copy names such as
    /// JobID and ReqId exactly, including their case. The second attribute comes from the project's
    /// own CustomAttributes namespace and is set at class level.
    /// </summary>
    [MetadataType(typeof(GetJobViewPurchaseOrderResultMetadata))]    
    [GridDefaultVisibility(false)]
    public class GetJobViewPurchaseOrderResult
    {
        /// <summary>
        /// These backing fields are the Storage targets of the column mappings below, so LINQ to
        /// SQL writes query values into them without going through the property setters.
        /// </summary>
        private int _CustId;

        private string _CustName;

        private short _CustTypeId;

        private int _JobID;

        private string _JobName;

        private int _JobStatusID;

        /// <summary>
        /// JobStartDate and JobEndDate are non-nullable DateTime values mapped to DateTime NOT
        /// NULL. DeliveryDate, between them, is nullable because its column allows NULL.
        /// </summary>
        private System.DateTime _JobStartDate;

        private System.Nullable<System.DateTime> _DeliveryDate;

        private System.DateTime _JobEndDate;

        private int _ProjectManagerEmpId;

        private string _ProjectManagerEmpName;

        private int _ReqId;

        private string _ReqTitle;

        private int _ReqStat;

        private string _ReqStatDescr;

        private string _VendAdrLabel;

        /// <summary>
        /// Money maps to decimal here, and because the column is NOT NULL the field is a plain
        /// decimal rather than decimal?.
        /// </summary>
        private decimal _ReqSale;

        private int _CompId;

        private string _CompInitial;

        /// <summary>
        /// Parameterless constructor that LINQ to SQL needs to create a row before filling it.
        /// Until then every field holds its CLR default: 0, null or DateTime.MinValue.
        /// </summary>
        public GetJobViewPurchaseOrderResult()
        {
        }

        /// <summary>
        /// Every property has the same shape: the getter returns the field, and the setter stores
        /// the value only when it differs. No change notification is raised, so the inequality
        /// check only skips storing an equal value.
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
                    this._CustId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL in DbType, but the string property still accepts
        /// null when code sets it. The != is string value equality, so assigning an equal but
        /// distinct string instance stores nothing.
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
                    this._CustName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this._CustTypeId = value;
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
                    this._JobID = value;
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
                    this._JobName = value;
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
                    this._JobStatusID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStartDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobStartDate
        {
            get
            {
                return this._JobStartDate;
            }
            set
            {
                if ((this._JobStartDate != value))
                {
                    this._JobStartDate = value;
                }
            }
        }

        /// <summary>
        /// For the nullable date the comparison is lifted. Null against null counts as equal and
        /// skips the store, while null against a date, or two different dates, counts as unequal
        /// and stores the new value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                if ((this._DeliveryDate != value))
                {
                    this._DeliveryDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this._ProjectManagerEmpId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._ProjectManagerEmpName;
            }
            set
            {
                if ((this._ProjectManagerEmpName != value))
                {
                    this._ProjectManagerEmpName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int NOT NULL")]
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
                    this._ReqId = value;
                }
            }
        }

        /// <summary>
        /// Unlike JobName, ReqTitle has neither NOT NULL nor CanBeNull=false, so a NULL title
        /// arrives as a null string.
        /// </summary>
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
                    this._ReqTitle = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStat", DbType="Int NOT NULL")]
        public int ReqStat
        {
            get
            {
                return this._ReqStat;
            }
            set
            {
                if ((this._ReqStat != value))
                {
                    this._ReqStat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStatDescr", DbType="NVarChar(1000)")]
        public string ReqStatDescr
        {
            get
            {
                return this._ReqStatDescr;
            }
            set
            {
                if ((this._ReqStatDescr != value))
                {
                    this._ReqStatDescr = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendAdrLabel", DbType="NVarChar(255)")]
        public string VendAdrLabel
        {
            get
            {
                return this._VendAdrLabel;
            }
            set
            {
                if ((this._VendAdrLabel != value))
                {
                    this._VendAdrLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money NOT NULL")]
        public decimal ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this._ReqSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(6) limits the mapped column to six characters on the database side. The setter
        /// itself does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this._CompInitial = value;
                }
            }
        }

        /// <summary>
        /// The buddy class only carries attributes. Its members are typed object because only their
        /// names and attributes are read, and the private constructor keeps it from being created
        /// outside itself. ColumnDisplayIndex runs from 0 through 16 without gaps across its 17
        /// members.
        /// </summary>
        internal sealed class GetJobViewPurchaseOrderResultMetadata
        {
            private GetJobViewPurchaseOrderResultMetadata()
            {
            }

            /// <summary>
            /// The status column is drawn through a named template and header style rather than a
            /// header identifier. Its width is sized to the header with resizing turned off, and it
            /// carries both Editable(true) and ReadOnly(true).
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeaderStyle(@"JobStatusHeader")]
            [ColumnWidth(@"SizeToHeader", CanUserResize = false)]
            [Editable(true)]
            [ReadOnly(true)]
            [TemplateColumn(@"JobStatusTemplate")]
            public object JobStatusID { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeader(@"IDS_COLUMNHEADER_CUSTOMER")]
            [ColumnWidth(@"auto", MaxWidth = 250d, CanUserResize = true)]
            [ReadOnly(true)]
            public object CustName { get; set; }

            [ColumnDisplayIndex(2)]
            [ColumnHeader(@"IDS_COLUMNHEADER_JOBNO")]
            [ReadOnly(true)]
            public object JobID { get; set; }

            /// <summary>
            /// StringLength(255) repeats the NVarChar(255) limit of the mapped JobName column.
            /// </summary>
            [ColumnDisplayIndex(3)]
            [ColumnHeader(@"IDS_COLUMNHEADER_JOBNAME")]
            [ColumnWidth(@"auto", MaxWidth = 350d, CanUserResize = true)]
            [StringLength(255)]
            [ReadOnly(true)]
            public object JobName { get; set; }

            [ColumnDisplayIndex(4)]
            [ColumnHeader(@"IDS_COLUMNHEADER_STARTDATE")]
            [ReadOnly(true)]
            public object JobStartDate { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader(@"IDS_COLUMNHEADER_DELIVERYDATE")]
            [ReadOnly(true)]
            public object DeliveryDate { get; set; }

            [ColumnDisplayIndex(6)]
            [ColumnHeader(@"IDS_COLUMNHEADER_ENDDATE")]
            [ReadOnly(true)]
            public object JobEndDate { get; set; }

            /// <summary>
            /// ProjectManagerEmpId keeps index 7 but carries ColumnVisible(false). The name member
            /// at index 8 has no such attribute.
            /// </summary>
            [ColumnDisplayIndex(7)]
            [ColumnHeader(@"IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object ProjectManagerEmpId { get; set; }

            [ColumnDisplayIndex(8)]
            [ColumnHeader(@"IDS_COLUMNHEADER_PROJECTMANAGER2")]
            [ReadOnly(true)]
            public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// Key is placed on ReqId, so a row is identified by ReqId alone and JobID is not part
            /// of the key.
            /// </summary>
            [ColumnDisplayIndex(9)]
            [ColumnHeader(@"IDS_COLUMNHEADER_REQID")]
            [Key]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            public object ReqId { get; set; }

            [ColumnDisplayIndex(10)]
            [ColumnHeader(@"IDS_COLUMNHEADER_PURCHASEORDERTITLE")]
            [ReadOnly(true)]
            public object ReqTitle { get; set; }

            [ColumnDisplayIndex(11)]
            [ColumnHeader(@"IDS_COLUMNHEADER_REQSTAT")]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            public object ReqStat { get; set; }

            /// <summary>
            /// The width attribute bounds this column between 50 and 150. The status text it shows
            /// can hold up to 1000 characters in its NVarChar(1000) column.
            /// </summary>
            [ColumnDisplayIndex(12)]
            [ColumnHeader(@"IDS_COLUMNHEADER_STATUS")]
            [ColumnWidth("Auto",MinWidth=50d,MaxWidth=150d)]
            [ReadOnly(true)]
            public object ReqStatDescr { get; set; }

            [ColumnDisplayIndex(13)]
            [ColumnHeader(@"IDS_COLUMNHEADER_SUPPLIERADDRESS")]
            [ReadOnly(true)]
            public object VendAdrLabel { get; set; }

            /// <summary>
            /// DecimalColumn is applied to ReqSale, the Money-mapped decimal of this row.
            /// </summary>
            [ColumnDisplayIndex(14)]
            [ColumnHeader(@"IDS_COLUMNHEADER_SALESPRICE")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object ReqSale { get; set; }

            /// <summary>
            /// CompId carries ColumnVisible(false), while CompInitial, which follows at index 16,
            /// has no visibility attribute.
            /// </summary>
            [ColumnDisplayIndex(15)]
            [ColumnHeader(@"IDS_COLUMNHEADER_COMPID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object CompId { get; set; }

            [ColumnDisplayIndex(16)]
            [ColumnHeader(@"IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            public object CompInitial { get; set; }
        }
    }
}
