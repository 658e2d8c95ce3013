/*
 * Describes one row of the dbo.JobViewInvoiceList view for LINQ to SQL: a job with its customer,
 * one invoice, that invoice's approval state and its amounts. Each mapped column names a private
 * backing field in its Storage attribute, so LINQ to SQL writes those fields directly when it
 * loads rows, and the setters run only when other code assigns values. Every setter follows the
 * same order: return early if the value is unchanged, raise PropertyChanging, assign the field,
 * then raise PropertyChanged with the property's name. A DataContext uses these two events to
 * track edits, and bound views use them to refresh.
 */
using System;
using System.Web;
using System.Linq.Expressions;
using System.Web.Configuration;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.OleDb;


using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobList
{
    #region Reusable

    /// <summary>
    /// The Table attribute binds the class to dbo.JobViewInvoiceList. LINQ to SQL's identity cache
    /// and change tracking key each row by JobId alone, because it is the only column marked
    /// IsPrimaryKey.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobViewInvoiceList")]
    public class JobViewInvoiceList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so raising that event allocates nothing. Listeners cannot tell from these
        /// arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These are the backing fields for the mapped columns. Value-type fields for NOT NULL
        /// columns start at zero, false or DateTime.MinValue until a row is loaded or a setter
        /// runs.
        /// </summary>
        private int _CustId;
        private string _CustName;
        private short _CustTypeId;
        private int _JobId;
        private string _JobName;
        private short _JobStatusID;
        private int _CompId;
        private bool _IsBillable;
        private System.DateTime _CloseDate;
        private int _ProjectManagerEmpId;
        private int _InvoiceID;
        private short _InvoiceType;
        private string _InvoiceTitle;
        /// <summary>
        /// The nullable fields match columns declared without NOT NULL. String fields for such
        /// columns simply hold null when the database value is NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _InvoiceDate;
        private System.Nullable<int> _InvoiceNumber;
        private string _DebtorNumber;
        private string _DebtorLabel;
        private int _InvoiceResponsibleEmpID;
        private string _InvoiceResponsibleEmpIni;
        private int _IsApprooed;
        private int _ApprovalStat;
        private string _ApprovalDescr;
        private System.Nullable<decimal> _AmtNet;
        private System.Nullable<decimal> _AmtVat;
        private System.Nullable<decimal> _AmtTot;
        private string _JobCurrencyCode;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance for each row
        /// while it materializes query results.
        /// </summary>
        public JobViewInvoiceList()
        {
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int. The DbType text guides schema creation and parameter
        /// typing in LINQ to SQL, and the setter does no range or type check of its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // Equal values return early, so assigning the same CustId twice raises no events
                // and leaves the object unchanged for change tracking.
                if ((this._CustId != value))
                {
                    // PropertyChanging must fire before the field changes so that a tracking
                    // DataContext can capture the original value. If these steps were swapped, the
                    // new value would be recorded as the original.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column does not accept NULL. The setter
        /// itself still has no null check and accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String != compares contents, not references. A new string with the same text as
                // the current one therefore raises no events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes JobId the row's identity for the DataContext's cache. It is also the
        /// key in any update or delete statement that LINQ to SQL generates for this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// The column is spelled JobStatusID and the property JobStatusId. The explicit Name ties
        /// the property to the column, and Storage points at the field that keeps the column's
        /// spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "JobStatusID", Storage = "_JobStatusID", DbType = "SmallInt NOT NULL")]
        public short JobStatusId
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    // The event carries the property's spelling, JobStatusId, not the column's, so
                    // listeners that match by property name recognise the member.
                    this.SendPropertyChanged("JobStatusId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBillable", DbType = "Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this.SendPropertyChanging();
                    this._IsBillable = value;
                    this.SendPropertyChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// CloseDate is a non-nullable DateTime, so a loaded row always carries a date. An instance
        /// whose CloseDate has never been set holds DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CloseDate", DbType = "DateTime NOT NULL")]
        public System.DateTime CloseDate
        {
            get
            {
                return this._CloseDate;
            }
            set
            {
                if ((this._CloseDate != value))
                {
                    this.SendPropertyChanging();
                    this._CloseDate = value;
                    this.SendPropertyChanged("CloseDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._ProjectManagerEmpId = value;
                    this.SendPropertyChanged("ProjectManagerEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceID", DbType = "Int NOT NULL")]
        public int InvoiceID
        {
            get
            {
                return this._InvoiceID;
            }
            set
            {
                if ((this._InvoiceID != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceID = value;
                    this.SendPropertyChanged("InvoiceID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceType", DbType = "SmallInt NOT NULL")]
        public short InvoiceType
        {
            get
            {
                return this._InvoiceType;
            }
            set
            {
                if ((this._InvoiceType != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceType = value;
                    this.SendPropertyChanged("InvoiceType");
                }
            }
        }

        /// <summary>
        /// InvoiceTitle is a nullable VarChar(100). The setter does not enforce the length, so any
        /// string is accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceTitle", DbType = "VarChar(100)")]
        public string InvoiceTitle
        {
            get
            {
                return this._InvoiceTitle;
            }
            set
            {
                if ((this._InvoiceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
                }
            }
        }

        /// <summary>
        /// InvoiceDate is nullable, matching a DateTime column declared without NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                // The lifted != on Nullable treats two nulls as equal and null versus a date as
                // different. Clearing an already empty date therefore raises no events, while
                // setting a first date raises both.
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceNumber", DbType = "Int")]
        public System.Nullable<int> InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                // The same lifted comparison applies here: null to null is no change, and null to
                // 1001 is a change that raises both events.
                if ((this._InvoiceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorNumber", DbType = "VarChar(50)")]
        public string DebtorNumber
        {
            get
            {
                return this._DebtorNumber;
            }
            set
            {
                if ((this._DebtorNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorNumber = value;
                    this.SendPropertyChanged("DebtorNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorLabel", DbType = "VarChar(250)")]
        public string DebtorLabel
        {
            get
            {
                return this._DebtorLabel;
            }
            set
            {
                if ((this._DebtorLabel != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorLabel = value;
                    this.SendPropertyChanged("DebtorLabel");
                }
            }
        }

        /// <summary>
        /// InvoiceResponsibleEmpID is NOT NULL and therefore a plain int, while the related
        /// initials column below is nullable text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceResponsibleEmpID", DbType = "Int NOT NULL")]
        public int InvoiceResponsibleEmpID
        {
            get
            {
                return this._InvoiceResponsibleEmpID;
            }
            set
            {
                if ((this._InvoiceResponsibleEmpID != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceResponsibleEmpID = value;
                    this.SendPropertyChanged("InvoiceResponsibleEmpID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceResponsibleEmpIni", DbType = "VarChar(5)")]
        public string InvoiceResponsibleEmpIni
        {
            get
            {
                return this._InvoiceResponsibleEmpIni;
            }
            set
            {
                if ((this._InvoiceResponsibleEmpIni != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceResponsibleEmpIni = value;
                    this.SendPropertyChanged("InvoiceResponsibleEmpIni");
                }
            }
        }

        /// <summary>
        /// IsApprooed is mapped to an Int column, not a Bit, so it holds any integer rather than
        /// true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsApprooed", DbType = "Int NOT NULL")]
        public int IsApprooed
        {
            get
            {
                return this._IsApprooed;
            }
            set
            {
                if ((this._IsApprooed != value))
                {
                    this.SendPropertyChanging();
                    this._IsApprooed = value;
                    this.SendPropertyChanged("IsApprooed");
                }
            }
        }

        /// <summary>
        /// ApprovalStat is also an Int NOT NULL column. The setter places no limit on which
        /// integers it accepts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStat", DbType = "Int NOT NULL")]
        public int ApprovalStat
        {
            get
            {
                return this._ApprovalStat;
            }
            set
            {
                if ((this._ApprovalStat != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStat = value;
                    this.SendPropertyChanged("ApprovalStat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalDescr", DbType = "VarChar(255)")]
        public string ApprovalDescr
        {
            get
            {
                return this._ApprovalDescr;
            }
            set
            {
                if ((this._ApprovalDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalDescr = value;
                    this.SendPropertyChanged("ApprovalDescr");
                }
            }
        }

        /// <summary>
        /// The column is declared Decimal(18,2), but the setter does not round. A value such as
        /// 10.005 stays exact in the field and is affected by the scale only on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNet", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                // Lifted comparison on nullable decimal: 12.50 and 12.5 are equal decimals, so
                // replacing one with the other raises no events.
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtVat", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtVat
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtTot", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtTot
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
        /// NChar(10) is fixed width, so SQL Server returns shorter codes padded with spaces. For
        /// example, a stored "EUR" loads as "EUR" plus seven spaces, 10 characters in all.
        /// Assigning the unpadded "EUR" afterwards counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobCurrencyCode", DbType = "NChar(10) NOT NULL", CanBeNull = false)]
        public string JobCurrencyCode
        {
            get
            {
                return this._JobCurrencyCode;
            }
            set
            {
                if ((this._JobCurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._JobCurrencyCode = value;
                    this.SendPropertyChanged("JobCurrencyCode");
                }
            }
        }

        /// <summary>
        /// These are the two events required by INotifyPropertyChanging and INotifyPropertyChanged.
        /// A DataContext subscribes to PropertyChanging on objects it tracks so it can snapshot
        /// them before their first edit.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is virtual, so a subclass can change how the before-change notice is raised.
        /// With no subscribers, the null check skips the call.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call, carrying the name each setter
        /// passes in. When there are no subscribers, nothing is allocated.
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
