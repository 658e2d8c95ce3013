/*
 * Maps one row of the table dbo.JobMatExpMoveMatTmp to a LINQ to SQL entity whose public
 * properties each read and write one private backing field. LINQ to SQL fills and reads those
 * fields directly through the Storage names in the Column attributes, so loading or saving a row
 * does not run the property setters. Code that assigns a property goes through the setter instead.
 * The setter compares the old and new values and, only when they differ, raises PropertyChanging,
 * stores the value, then raises PropertyChanged. A DataContext or a bound caller uses those two
 * events to learn which rows and columns were edited before changes are submitted.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// Binds the class to dbo.JobMatExpMoveMatTmp, and each property with a Column attribute below
    /// becomes one column of that table. If this name stops matching the database table, queries
    /// and inserts fail at run time. Implementing both change-notification interfaces lets LINQ to
    /// SQL track edits through events instead of comparing each loaded entity with a stored copy.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatExpMoveMatTmp")]
    public class JobMatExpMoveMatTmp : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field of the identity key. It stays 0 on a new instance until an insert returns
        /// the value the database generated.
        /// </summary>
        private int _JobMatMoveMatTmpId;
        
        private global::System.Nullable<int> _JobMatExpId;
        
        private global::System.Nullable<int> _JobID;
        
        private global::System.Nullable<int> _MatID;
        
        private string _MatDescription;
        
        private global::System.Nullable<System.DateTime> _MatDate;
        
        private global::System.Nullable<int> _RessID;
        
        private global::System.Nullable<int> _EmpId;
        
        private string _EmpName;
        
        private string _ActivityText;
        
        private global::System.Nullable<int> _AID;
        
        private global::System.Nullable<decimal> _Qty;
        
        private global::System.Nullable<decimal> _Cost;
        
        private global::System.Nullable<decimal> _CostCurrencyAmount;
        
        private global::System.Nullable<int> _CostCurrencyId;
        
        private global::System.Nullable<decimal> _Sale;
        
        private global::System.Nullable<decimal> _SaleCurrencyAmount;
        
        private global::System.Nullable<int> _SaleCurrencyId;
        
        /// <summary>
        /// Int NOT NULL columns use plain int, so an unset value is written as 0 rather than NULL.
        /// </summary>
        private int _ApprovalStatus;
        
        private global::System.Nullable<int> _PricelistID;
        
        private global::System.Nullable<decimal> _ICSale;
        
        private string _MatSuppText;
        
        private global::System.Nullable<int> _MatRegID;
        
        private global::System.Nullable<int> _TaskId;
        
        private int _JournNo;
        
        /// <summary>
        /// PostDate and RegDate default to DateTime.MinValue, year 1, which is below the SQL Server
        /// datetime minimum of 1753. Both must be assigned before an insert, or the save fails.
        /// </summary>
        private System.DateTime _PostDate;
        
        private int _ICJournNo;
        
        private System.DateTime _RegDate;
        
        /// <summary>
        /// The bool fields for Bit NOT NULL columns default to false, which is written as 0.
        /// </summary>
        private bool _RegClosed;
        
        private global::System.Nullable<int> _PartInvoiceRefInvId;
        
        private string _RefKey;
        
        private global::System.Nullable<int> _PrintLogLinkID;
        
        private global::System.Nullable<int> _JobReimbursementLinkID;
        
        private global::System.Nullable<int> _JobDriveRegLinkID;
        
        private global::System.Nullable<int> _OldLinkID;
        
        private global::System.Nullable<int> _UpdateId;
        
        private global::System.Nullable<int> _UpdateResId;
        
        private global::System.Nullable<System.DateTime> _UpdateDate;
        
        private global::System.Nullable<int> _UpdateType;
        
        private bool _MoveAll;
        
        private global::System.Nullable<decimal> _MoveQty;
        
        private global::System.Nullable<int> _MoveJobId;
        
        private global::System.Nullable<int> _MaterialsMoved;
        
        private bool _RecordIsVisible;
        
        private global::System.Nullable<int> _UserId;
        
        /// <summary>Creates a new JobMatExpMoveMatTmp instance.</summary>
        public JobMatExpMoveMatTmp()
        {
        }
        /// <summary>
        /// IsDbGenerated on an IDENTITY column means the database produces the value on insert.
        /// AutoSync.OnInsert then reads it back into _JobMatMoveMatTmpId, so a caller sees the new
        /// key only after changes have been submitted. As the primary key, this value is what LINQ
        /// to SQL uses to find the row for later updates and deletes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMatMoveMatTmpId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobMatMoveMatTmpId
        {
            get { return this._JobMatMoveMatTmpId; }
            set
            {
                // The equality test stops a repeated assignment of the same value from raising any
                // event. For example, setting 42 when the field already holds 42 does nothing, so
                // listeners never see a change that did not happen. Every setter below uses the
                // same guard.
                if ((this._JobMatMoveMatTmpId != value))
                {
                    // PropertyChanging must fire while the field still holds the old value, so a
                    // listener such as a change tracker can record the original before it is
                    // overwritten. Moving this call after the assignment would show listeners the
                    // new value instead.
                    this.SendPropertyChanging();
                    this._JobMatMoveMatTmpId = value;
                    // The name passed here is a literal and must match the property name exactly,
                    // because listeners look up properties by this string. Renaming the property
                    // without updating the literal leaves bound code waiting for a name that never
                    // fires.
                    this.SendPropertyChanged("JobMatMoveMatTmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int columns map a database NULL to null here and back again.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMatExpId", DbType="Int")]
        public global::System.Nullable<int> JobMatExpId
        {
            get { return this._JobMatExpId; }
            set
            {
                // On Nullable<int>, the != operator treats two nulls as equal and treats a null
                // and a number as different. So null to null raises nothing, while null to 7 or 7
                // to null raises both events.
                if ((this._JobMatExpId != value))
                {
                    this.SendPropertyChanging();
                    this._JobMatExpId = value;
                    this.SendPropertyChanged("JobMatExpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
        public global::System.Nullable<int> JobID
        {
            get { return this._JobID; }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int")]
        public global::System.Nullable<int> MatID
        {
            get { return this._MatID; }
            set
            {
                if ((this._MatID != value))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) puts no small length limit on the text, unlike the fixed-length string
        /// columns further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(MAX)")]
        public string MatDescription
        {
            get { return this._MatDescription; }
            set
            {
                // String != compares contents, not references, so assigning a different string
                // object with the same characters raises no events. The comparison is case
                // sensitive, so replacing "abc" with "ABC" counts as a change.
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime column; null here is written as a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> MatDate
        {
            get { return this._MatDate; }
            set
            {
                // DateTime equality compares only the tick count and ignores Kind. A UTC value
                // with the same ticks as the stored local value is therefore not treated as a
                // change and raises no events.
                if ((this._MatDate != value))
                {
                    this.SendPropertyChanging();
                    this._MatDate = value;
                    this.SendPropertyChanged("MatDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int")]
        public global::System.Nullable<int> RessID
        {
            get { return this._RessID; }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public global::System.Nullable<int> EmpId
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
        /// The setter accepts strings of any length; the 250-character limit exists only in the
        /// column. A longer name is caught only by the database when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(250)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
        public string ActivityText
        {
            get { return this._ActivityText; }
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
        public global::System.Nullable<int> AID
        {
            get { return this._AID; }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Money columns keep four decimal places, so a value with more digits after the point,
        /// such as 1.23456, does not come back from the database exactly as assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
        public global::System.Nullable<decimal> Qty
        {
            get { return this._Qty; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is not a
                // change and raises no events, even though the two values print differently.
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }
        
        /// <summary>
        /// Cost, CostCurrencyAmount and CostCurrencyId are independent columns. No setter
        /// recalculates one from another, so the caller must keep them consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
        public global::System.Nullable<decimal> Cost
        {
            get { return this._Cost; }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps only two decimal places and sixteen integer digits, fewer decimals
        /// than the Money columns beside it. An amount such as 10.125 assigned here is not stored
        /// with its third decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCurrencyAmount", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> CostCurrencyAmount
        {
            get { return this._CostCurrencyAmount; }
            set
            {
                if ((this._CostCurrencyAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CostCurrencyAmount = value;
                    this.SendPropertyChanged("CostCurrencyAmount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCurrencyId", DbType="Int")]
        public global::System.Nullable<int> CostCurrencyId
        {
            get { return this._CostCurrencyId; }
            set
            {
                if ((this._CostCurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CostCurrencyId = value;
                    this.SendPropertyChanged("CostCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Sale, SaleCurrencyAmount and SaleCurrencyId also change independently of each other and
        /// of the cost columns. Setting one leaves the others as they were.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
        public global::System.Nullable<decimal> Sale
        {
            get { return this._Sale; }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCurrencyAmount", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> SaleCurrencyAmount
        {
            get { return this._SaleCurrencyAmount; }
            set
            {
                if ((this._SaleCurrencyAmount != value))
                {
                    this.SendPropertyChanging();
                    this._SaleCurrencyAmount = value;
                    this.SendPropertyChanged("SaleCurrencyAmount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCurrencyId", DbType="Int")]
        public global::System.Nullable<int> SaleCurrencyId
        {
            get { return this._SaleCurrencyId; }
            set
            {
                if ((this._SaleCurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._SaleCurrencyId = value;
                    this.SendPropertyChanged("SaleCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// ApprovalStatus is a required int. A new instance carries 0 unless a caller sets it, and
        /// that 0 is what gets inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
        public int ApprovalStatus
        {
            get { return this._ApprovalStatus; }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
        public global::System.Nullable<int> PricelistID
        {
            get { return this._PricelistID; }
            set
            {
                if ((this._PricelistID != value))
                {
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,4) gives four decimal places but only fourteen integer digits. Values of
        /// 10^14 or more cannot be stored in this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICSale", DbType="Decimal(18,4)")]
        public global::System.Nullable<decimal> ICSale
        {
            get { return this._ICSale; }
            set
            {
                if ((this._ICSale != value))
                {
                    this.SendPropertyChanging();
                    this._ICSale = value;
                    this.SendPropertyChanged("ICSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSuppText", DbType="NVarChar(MAX)")]
        public string MatSuppText
        {
            get { return this._MatSuppText; }
            set
            {
                if ((this._MatSuppText != value))
                {
                    this.SendPropertyChanging();
                    this._MatSuppText = value;
                    this.SendPropertyChanged("MatSuppText");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatRegID", DbType="Int")]
        public global::System.Nullable<int> MatRegID
        {
            get { return this._MatRegID; }
            set
            {
                if ((this._MatRegID != value))
                {
                    this.SendPropertyChanging();
                    this._MatRegID = value;
                    this.SendPropertyChanged("MatRegID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
        public global::System.Nullable<int> TaskId
        {
            get { return this._TaskId; }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// JournNo and ICJournNo are required ints that default to 0. Unlike the key, they are not
        /// generated by the database, so callers must supply them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo
        {
            get { return this._JournNo; }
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
        /// Required DateTime. The setter accepts any DateTime, but only values from 1753 onward fit
        /// the SQL Server datetime column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get { return this._PostDate; }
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICJournNo", DbType="Int NOT NULL")]
        public int ICJournNo
        {
            get { return this._ICJournNo; }
            set
            {
                if ((this._ICJournNo != value))
                {
                    this.SendPropertyChanging();
                    this._ICJournNo = value;
                    this.SendPropertyChanged("ICJournNo");
                }
            }
        }
        
        /// <summary>
        /// The same range rule as PostDate applies here: the default DateTime.MinValue cannot be
        /// inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get { return this._RegDate; }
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
        /// Bit NOT NULL maps to a non-nullable bool, so this column cannot hold an unknown value.
        /// False is both the default and a real stored value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegClosed", DbType="Bit NOT NULL")]
        public bool RegClosed
        {
            get { return this._RegClosed; }
            set
            {
                if ((this._RegClosed != value))
                {
                    this.SendPropertyChanging();
                    this._RegClosed = value;
                    this.SendPropertyChanged("RegClosed");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvoiceRefInvId", DbType="Int")]
        public global::System.Nullable<int> PartInvoiceRefInvId
        {
            get { return this._PartInvoiceRefInvId; }
            set
            {
                if ((this._PartInvoiceRefInvId != value))
                {
                    this.SendPropertyChanging();
                    this._PartInvoiceRefInvId = value;
                    this.SendPropertyChanged("PartInvoiceRefInvId");
                }
            }
        }
        
        /// <summary>
        /// The 100-character cap comes from the column alone; the setter neither trims nor checks
        /// the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="NVarChar(100)")]
        public string RefKey
        {
            get { return this._RefKey; }
            set
            {
                if ((this._RefKey != value))
                {
                    this.SendPropertyChanging();
                    this._RefKey = value;
                    this.SendPropertyChanged("RefKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintLogLinkID", DbType="Int")]
        public global::System.Nullable<int> PrintLogLinkID
        {
            get { return this._PrintLogLinkID; }
            set
            {
                if ((this._PrintLogLinkID != value))
                {
                    this.SendPropertyChanging();
                    this._PrintLogLinkID = value;
                    this.SendPropertyChanged("PrintLogLinkID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReimbursementLinkID", DbType="Int")]
        public global::System.Nullable<int> JobReimbursementLinkID
        {
            get { return this._JobReimbursementLinkID; }
            set
            {
                if ((this._JobReimbursementLinkID != value))
                {
                    this.SendPropertyChanging();
                    this._JobReimbursementLinkID = value;
                    this.SendPropertyChanged("JobReimbursementLinkID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDriveRegLinkID", DbType="Int")]
        public global::System.Nullable<int> JobDriveRegLinkID
        {
            get { return this._JobDriveRegLinkID; }
            set
            {
                if ((this._JobDriveRegLinkID != value))
                {
                    this.SendPropertyChanging();
                    this._JobDriveRegLinkID = value;
                    this.SendPropertyChanged("JobDriveRegLinkID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldLinkID", DbType="Int")]
        public global::System.Nullable<int> OldLinkID
        {
            get { return this._OldLinkID; }
            set
            {
                if ((this._OldLinkID != value))
                {
                    this.SendPropertyChanging();
                    this._OldLinkID = value;
                    this.SendPropertyChanged("OldLinkID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int")]
        public global::System.Nullable<int> UpdateId
        {
            get { return this._UpdateId; }
            set
            {
                if ((this._UpdateId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public global::System.Nullable<int> UpdateResId
        {
            get { return this._UpdateResId; }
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
        
        /// <summary>
        /// UpdateId, UpdateResId, UpdateDate and UpdateType are plain nullable columns. No setter
        /// here fills them in when another property changes, so they hold only what the caller
        /// assigns or the database returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public global::System.Nullable<int> UpdateType
        {
            get { return this._UpdateType; }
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
        
        /// <summary>
        /// MoveAll is a required Bit column and is false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveAll", DbType="Bit NOT NULL")]
        public bool MoveAll
        {
            get { return this._MoveAll; }
            set
            {
                if ((this._MoveAll != value))
                {
                    this.SendPropertyChanging();
                    this._MoveAll = value;
                    this.SendPropertyChanged("MoveAll");
                }
            }
        }
        
        /// <summary>
        /// MoveQty uses the Money type with four decimal places, unlike the two-decimal currency
        /// amounts. It stays null until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveQty", DbType="Money")]
        public global::System.Nullable<decimal> MoveQty
        {
            get { return this._MoveQty; }
            set
            {
                if ((this._MoveQty != value))
                {
                    this.SendPropertyChanging();
                    this._MoveQty = value;
                    this.SendPropertyChanged("MoveQty");
                }
            }
        }
        
        /// <summary>
        /// Like the other id columns here, MoveJobId has no association attribute in this class.
        /// Nothing here loads or checks the row its value refers to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveJobId", DbType="Int")]
        public global::System.Nullable<int> MoveJobId
        {
            get { return this._MoveJobId; }
            set
            {
                if ((this._MoveJobId != value))
                {
                    this.SendPropertyChanging();
                    this._MoveJobId = value;
                    this.SendPropertyChanged("MoveJobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialsMoved", DbType="Int")]
        public global::System.Nullable<int> MaterialsMoved
        {
            get { return this._MaterialsMoved; }
            set
            {
                if ((this._MaterialsMoved != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialsMoved = value;
                    this.SendPropertyChanged("MaterialsMoved");
                }
            }
        }
        
        /// <summary>
        /// RecordIsVisible starts as false, so a new instance is inserted with 0 in this column
        /// unless a caller sets it to true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordIsVisible", DbType="Bit NOT NULL")]
        public bool RecordIsVisible
        {
            get { return this._RecordIsVisible; }
            set
            {
                if ((this._RecordIsVisible != value))
                {
                    this.SendPropertyChanging();
                    this._RecordIsVisible = value;
                    this.SendPropertyChanged("RecordIsVisible");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
        public global::System.Nullable<int> UserId
        {
            get { return this._UserId; }
            set
            {
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Raised before each real change with a shared argument whose property name is empty. A
        /// subscriber learns that the entity is about to change, but not which property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change with the name of the changed property. It is not raised
        /// when a setter receives the value already stored.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a derived class can override how the notification is sent. The null check
        /// skips the call when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passing the one static argument object avoids an allocation per change. This
                // works only because no property name is supplied, and it means the same object is
                // shared by every instance.
                this.PropertyChanging(this, global::WorkBook.Server.Services.JobBook.JobExpenditure.JobMatExpMoveMatTmp.emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, this takes the property name and builds a new event
        /// argument on each call, because the name differs from call to call.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Handlers run synchronously inside the setter, after the new value is stored. An
                // exception thrown by a handler therefore comes out of the property assignment
                // even though the field has already changed.
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Static and created once for the type, with String.Empty as its property name, so it
        /// names no property. Every call to SendPropertyChanging passes this same object.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
}
