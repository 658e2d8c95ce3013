/*
 * Maps two database tables for LINQ to SQL as change-tracked entity classes: JobNumberTable, whose
 * rows are keyed by the CustId and CompId pair, and Company, a row of dbo.Comp keyed by CompID.
 * Each column value lives in a private backing field named by its ColumnAttribute Storage. Every
 * public setter follows the same sequence: return if the value is unchanged, raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property name. A
 * DataContext tracking these objects depends on that order, because it captures a row's original
 * values when PropertyChanging fires, before the field is overwritten. The two classes share no
 * state, and neither calls the other.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Web.Security;
using Microsoft.CSharp;
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    #region class JobNumberTable

    /// <summary>
    /// Entity keyed by the pair CustId and CompId; apart from CustName, its other columns are
    /// nullable ints. Implementing both notification interfaces lets a DataContext copy a row only
    /// when it is first edited, instead of keeping a copy of every row it loads.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class JobNumberTable : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One args instance is created once per class and reused for every PropertyChanging raise
        /// on every property, so a listener cannot tell from these args which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Key fields start at 0 on a new instance, and 0 is what gets saved if they are never
        /// assigned, because the columns are not database-generated.
        /// </summary>
        private int _CustId;

        private int _CompId;

        /// <summary>
        /// Nullable backing fields map Int columns that accept NULL; a NULL in the database reads
        /// back as null, which stays distinct from 0.
        /// </summary>
        private System.Nullable<int> _CompRespEmpId;

        private System.Nullable<int> _NewJobPermission;

        private System.Nullable<int> _NewJobMethod;

        private System.Nullable<int> _NewJobStart;

        private System.Nullable<int> _NewJobEnd;

        private System.Nullable<int> _ExpDefaultAccId;

        /// <summary>
        /// Starts null on a new instance, although its column mapping declares CanBeNull = false,
        /// so it must be given a value before the row is saved.
        /// </summary>
        private string _CustName;


        /// <summary>
        /// LINQ to SQL creates rows through this parameterless constructor and then fills the
        /// Storage fields directly, so loading a row raises none of the change events.
        /// </summary>
        public JobNumberTable()
        {
        }


        /// <summary>
        /// First half of a composite key: a row is identified by CustId together with CompId, so
        /// two rows may share a CustId as long as their CompId differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }

            set
            {
                // The equality guard means that assigning the current value again raises no events
                // and does not mark the row as modified.
                if ((this._CustId != value))
                {
                    // PropertyChanging must fire before the field is written, so a tracking
                    // DataContext can still read the old value; writing first would make the
                    // original value unrecoverable.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    // The string must match the property name exactly, because listeners and
                    // bindings match on it; renaming the property without updating this string
                    // silently stops its notifications.
                    this.SendPropertyChanged("CustId");
                }
            }
        }


        /// <summary>
        /// Second half of the composite key; an Int NOT NULL column maps to a plain int, so it can
        /// never hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
        /// An Int column without NOT NULL maps to Nullable&lt;int&gt;; the setter places no limits
        /// on the range of the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompRespEmpId", DbType = "Int")]
        public System.Nullable<int> CompRespEmpId
        {
            get
            {
                return this._CompRespEmpId;
            }

            set
            {
                // On Nullable<int>, != treats two nulls as equal and null as different from 0. For
                // example, null to 0 raises both events, null to null raises none, and 5 to null
                // raises both.
                if ((this._CompRespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._CompRespEmpId = value;
                    this.SendPropertyChanged("CompRespEmpId");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobPermission", DbType = "Int")]
        public System.Nullable<int> NewJobPermission
        {
            get
            {
                return this._NewJobPermission;
            }

            set
            {
                if ((this._NewJobPermission != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobPermission = value;
                    this.SendPropertyChanged("NewJobPermission");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobMethod", DbType = "Int")]
        public System.Nullable<int> NewJobMethod
        {
            get
            {
                return this._NewJobMethod;
            }

            set
            {
                if ((this._NewJobMethod != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobMethod = value;
                    this.SendPropertyChanged("NewJobMethod");
                }
            }
        }


        /// <summary>
        /// NewJobStart and NewJobEnd have independent setters, so any pair of values can be stored,
        /// including a pair where either one or both are null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobStart", DbType = "Int")]
        public System.Nullable<int> NewJobStart
        {
            get
            {
                return this._NewJobStart;
            }

            set
            {
                if ((this._NewJobStart != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobStart = value;
                    this.SendPropertyChanged("NewJobStart");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobEnd", DbType = "Int")]
        public System.Nullable<int> NewJobEnd
        {
            get
            {
                return this._NewJobEnd;
            }

            set
            {
                if ((this._NewJobEnd != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobEnd = value;
                    this.SendPropertyChanged("NewJobEnd");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpDefaultAccId", DbType = "Int")]
        public System.Nullable<int> ExpDefaultAccId
        {
            get
            {
                return this._ExpDefaultAccId;
            }

            set
            {
                if ((this._ExpDefaultAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ExpDefaultAccId = value;
                    this.SendPropertyChanged("ExpDefaultAccId");
                }
            }
        }


        /// <summary>
        /// With no DbType given, the column type is inferred from string, and the column name comes
        /// from the property name because Name is not set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }

            set
            {
                // String != compares contents ordinally. A different string object holding the
                // same characters raises no events, while a change in letter case alone raises
                // both events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }


        /// <summary>
        /// A DataContext subscribes to this event to learn that a tracked row is about to change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;


        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raises the changing event with the shared args. It does nothing when there are no
        /// subscribers, and it is virtual so a derived entity can act before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }


        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, this event carries the property name, so it creates
                // new args on each call.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion

#region class Company

    /// <summary>
    /// Entity mapped to dbo.Comp with the single key CompID. Only VouchRegFolderPath opts out of
    /// update checks. On update, LINQ to SQL puts the original values of every other column in the
    /// WHERE clause and reports a change conflict if another writer altered the row in the
    /// meantime.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Comp")]
    public class Company : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Same reuse as in JobNumberTable: a single args instance serves every PropertyChanging
        /// raise on any Company.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _CompName;

        private System.Nullable<int> _CurrencyID;

        private string _InvoiceNumberPrefix;

        private string _InvoiceNumberSuffix;

        /// <summary>
        /// The archive path and the archive UNC are separate columns; nothing in this class derives
        /// one from the other.
        /// </summary>
        private string _VoucherFileArchivePath;

        private string _VoucherFileArchiveUNC;

        private string _VouchRegFolderPath;

        /// <summary>
        /// Each bool maps a Bit NOT NULL column and starts as false on a new Company.
        /// </summary>
        private bool _VouchToolEnabled;

        private string _VouchToolFolderPath;

        /// <summary>
        /// Fields ending in 2 form a second, independent set of tool-folder and mail settings; no
        /// setter copies values between the two sets.
        /// </summary>
        private string _VouchToolFolderPath2;

        private System.Nullable<int> _VouchMailServerType;

        private System.Nullable<int> _VouchMailServerType2;

        private string _VouchMailServerName;

        private string _VouchMailServerName2;

        private string _VouchMailAccount;

        private string _VouchMailAccount2;

        private string _VouchMailPassword;

        private string _VouchMailPassword2;

        private string _VouchErrorMail;

        private bool _AllowInterCompanyTimeEntryDefault;

        private bool _InterCompanySettlementEnableDefault;

        /// <summary>
        /// Bounds of a job-number range; both are nullable and set independently of each other.
        /// </summary>
        private System.Nullable<int> _JobNumberBegin;

        private System.Nullable<int> _JobNumberEnd;


        /// <summary>
        /// A new Company starts with CompID 0, null strings and nullable ints, and all flags false
        /// until a row is loaded or values are assigned.
        /// </summary>
        public Company()
        {
        }


        /// <summary>
        /// The only primary key; an unset CompID is saved as 0 because the column is not
        /// database-generated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }

            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// NVarChar(250) NOT NULL with CanBeNull = false: a Company needs a name before it is
        /// saved, and the setter does not check length, so the 250-character limit is applied only
        /// by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }

            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }

        /// <summary>
        /// A nullable Int column; the setter accepts any value, and null means no currency is
        /// stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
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


        /// <summary>
        /// Nullable strings limited to 50 characters by the column type; the setter checks neither
        /// presence nor length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceNumberPrefix", DbType = "NVarChar(50)")]
        public string InvoiceNumberPrefix
        {
            get
            {
                return this._InvoiceNumberPrefix;
            }

            set
            {
                if ((this._InvoiceNumberPrefix != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberPrefix = value;
                    this.SendPropertyChanged("InvoiceNumberPrefix");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceNumberSuffix", DbType = "NVarChar(50)")]
        public string InvoiceNumberSuffix
        {
            get
            {
                return this._InvoiceNumberSuffix;
            }

            set
            {
                if ((this._InvoiceNumberSuffix != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberSuffix = value;
                    this.SendPropertyChanged("InvoiceNumberSuffix");
                }
            }
        }


        /// <summary>
        /// Although the mapping spells out NULL explicitly, this property behaves like the other
        /// nullable string columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileArchivePath", DbType = "NVarChar(250)  NULL")]
        public string VoucherFileArchivePath
        {
            get
            {
                return this._VoucherFileArchivePath;
            }

            set
            {
                if ((this._VoucherFileArchivePath != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePath = value;
                    this.SendPropertyChanged("VoucherFileArchivePath");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileArchiveUNC", DbType = "NVarChar(250)  NULL")]
        public string VoucherFileArchiveUNC
        {
            get
            {
                return this._VoucherFileArchiveUNC;
            }

            set
            {
                if ((this._VoucherFileArchiveUNC != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchiveUNC = value;
                    this.SendPropertyChanged("VoucherFileArchiveUNC");
                }
            }
        }


        /// <summary>
        /// UpdateCheck.Never keeps this NText column out of the concurrency WHERE clause, since SQL
        /// Server cannot compare ntext values with =. As a result, a concurrent change to this
        /// column alone is not detected on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchRegFolderPath", DbType = "NText", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string VouchRegFolderPath
        {
            get
            {
                return this._VouchRegFolderPath;
            }

            set
            {
                if ((this._VouchRegFolderPath != value))
                {
                    this.SendPropertyChanging();
                    this._VouchRegFolderPath = value;
                    this.SendPropertyChanged("VouchRegFolderPath");
                }
            }
        }


        /// <summary>
        /// Because a new Company already holds false here, assigning false to it raises no events
        /// and leaves the row unmodified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchToolEnabled", DbType = "Bit NOT NULL")]
        public bool VouchToolEnabled
        {
            get
            {
                return this._VouchToolEnabled;
            }

            set
            {
                if ((this._VouchToolEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._VouchToolEnabled = value;
                    this.SendPropertyChanged("VouchToolEnabled");
                }
            }
        }


        /// <summary>
        /// The first tool folder path; its companion VouchToolFolderPath2 is stored and notified
        /// separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchToolFolderPath", DbType = "NVarChar(250)")]
        public string VouchToolFolderPath
        {
            get
            {
                return this._VouchToolFolderPath;
            }

            set
            {
                if ((this._VouchToolFolderPath != value))
                {
                    this.SendPropertyChanging();
                    this._VouchToolFolderPath = value;
                    this.SendPropertyChanged("VouchToolFolderPath");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchToolFolderPath2", DbType = "NVarChar(250)")]
        public string VouchToolFolderPath2
        {
            get
            {
                return this._VouchToolFolderPath2;
            }

            set
            {
                if ((this._VouchToolFolderPath2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchToolFolderPath2 = value;
                    this.SendPropertyChanged("VouchToolFolderPath2");
                }
            }
        }


        /// <summary>
        /// Stored as a nullable int, with no checks on its range in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailServerType", DbType = "Int")]
        public System.Nullable<int> VouchMailServerType
        {
            get
            {
                return this._VouchMailServerType;
            }

            set
            {
                if ((this._VouchMailServerType != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerType = value;
                    this.SendPropertyChanged("VouchMailServerType");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailServerType2", DbType = "Int")]
        public System.Nullable<int> VouchMailServerType2
        {
            get
            {
                return this._VouchMailServerType2;
            }

            set
            {
                if ((this._VouchMailServerType2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerType2 = value;
                    this.SendPropertyChanged("VouchMailServerType2");
                }
            }
        }


        /// <summary>
        /// A server name is stored as given; the setter neither trims nor validates it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailServerName", DbType = "NVarChar(250)")]
        public string VouchMailServerName
        {
            get
            {
                return this._VouchMailServerName;
            }

            set
            {
                if ((this._VouchMailServerName != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerName = value;
                    this.SendPropertyChanged("VouchMailServerName");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailServerName2", DbType = "NVarChar(250)")]
        public string VouchMailServerName2
        {
            get
            {
                return this._VouchMailServerName2;
            }

            set
            {
                if ((this._VouchMailServerName2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerName2 = value;
                    this.SendPropertyChanged("VouchMailServerName2");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailAccount", DbType = "NVarChar(250)")]
        public string VouchMailAccount
        {
            get
            {
                return this._VouchMailAccount;
            }

            set
            {
                if ((this._VouchMailAccount != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailAccount = value;
                    this.SendPropertyChanged("VouchMailAccount");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailAccount2", DbType = "NVarChar(250)")]
        public string VouchMailAccount2
        {
            get
            {
                return this._VouchMailAccount2;
            }

            set
            {
                if ((this._VouchMailAccount2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailAccount2 = value;
                    this.SendPropertyChanged("VouchMailAccount2");
                }
            }
        }


        /// <summary>
        /// Mapped like the other NVarChar(250) mail settings; the setter stores the value
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailPassword", DbType = "NVarChar(250)")]
        public string VouchMailPassword
        {
            get
            {
                return this._VouchMailPassword;
            }

            set
            {
                if ((this._VouchMailPassword != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailPassword = value;
                    this.SendPropertyChanged("VouchMailPassword");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchMailPassword2", DbType = "NVarChar(250)")]
        public string VouchMailPassword2
        {
            get
            {
                return this._VouchMailPassword2;
            }

            set
            {
                if ((this._VouchMailPassword2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailPassword2 = value;
                    this.SendPropertyChanged("VouchMailPassword2");
                }
            }
        }


        /// <summary>
        /// A single error-mail column serves both sets of mail settings; it has no second
        /// counterpart.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchErrorMail", DbType = "NVarChar(250)")]
        public string VouchErrorMail
        {
            get
            {
                return this._VouchErrorMail;
            }

            set
            {
                if ((this._VouchErrorMail != value))
                {
                    this.SendPropertyChanging();
                    this._VouchErrorMail = value;
                    this.SendPropertyChanged("VouchErrorMail");
                }
            }
        }


        /// <summary>
        /// Bit NOT NULL default flags for inter-company behaviour, both false on a new Company.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowInterCompanyTimeEntryDefault", DbType = "Bit NOT NULL")]
        public bool AllowInterCompanyTimeEntryDefault
        {
            get
            {
                return this._AllowInterCompanyTimeEntryDefault;
            }

            set
            {
                if ((this._AllowInterCompanyTimeEntryDefault != value))
                {
                    this.SendPropertyChanging();
                    this._AllowInterCompanyTimeEntryDefault = value;
                    this.SendPropertyChanged("AllowInterCompanyTimeEntryDefault");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InterCompanySettlementEnableDefault", DbType = "Bit NOT NULL")]
        public bool InterCompanySettlementEnableDefault
        {
            get
            {
                return this._InterCompanySettlementEnableDefault;
            }

            set
            {
                if ((this._InterCompanySettlementEnableDefault != value))
                {
                    this.SendPropertyChanging();
                    this._InterCompanySettlementEnableDefault = value;
                    this.SendPropertyChanged("InterCompanySettlementEnableDefault");
                }
            }
        }


        /// <summary>
        /// A new Company holds NULL for both JobNumberBegin and JobNumberEnd until they are set, and
        /// a NULL column reads as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNumberBegin", DbType = "Int")]
        public System.Nullable<int> JobNumberBegin
        {
            get
            {
                return this._JobNumberBegin;
            }

            set
            {
                // As with every setter here, going from null to a number or back raises both
                // events, but null to null raises none.
                if ((this._JobNumberBegin != value))
                {
                    this.SendPropertyChanging();
                    this._JobNumberBegin = value;
                    this.SendPropertyChanged("JobNumberBegin");
                }
            }
        }


        /// <summary>
        /// Set independently of JobNumberBegin; no code here orders the two bounds or requires both
        /// to be present.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNumberEnd", DbType = "Int")]
        public System.Nullable<int> JobNumberEnd
        {
            get
            {
                return this._JobNumberEnd;
            }

            set
            {
                if ((this._JobNumberEnd != value))
                {
                    this.SendPropertyChanging();
                    this._JobNumberEnd = value;
                    this.SendPropertyChanged("JobNumberEnd");
                }
            }
        }


        /// <summary>
        /// Subscribed to by a tracking DataContext, so that it can copy a row's original values on
        /// its first edit.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires with the shared args before each real change. It is a no-op when nothing is
        /// subscribed, and it is virtual so a subclass can hook in.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }


        /// <summary>
        /// Creates new args carrying the property name on each call, because listeners such as
        /// bindings filter on that name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion

}
