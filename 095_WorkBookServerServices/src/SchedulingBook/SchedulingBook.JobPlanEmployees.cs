/*
 * Maps two SQL Server tables, dbo.JobPlan and dbo.EmployeeList, onto LINQ to SQL entity classes,
 * and defines a plain result class, queryResult, that has no table mapping. Each mapped property
 * is backed by a private field named in its Column attribute's Storage. When rows are loaded, LINQ
 * to SQL fills those fields directly. When caller code sets a property to a different value, the
 * setter raises PropertyChanging, stores the value, then raises PropertyChanged with the property
 * name. Both entity classes repeat the same notification helpers, so neither depends on the other.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.SqlClient;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// Entity for one dbo.JobPlan row. It implements INotifyPropertyChanging, so a DataContext
    /// tracking it learns of an edit before the field is overwritten and can keep the original
    /// values for the UPDATE it later generates.
    /// </summary>
    [Table(Name = "dbo.JobPlan")]
    public class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event. The
        /// name is not needed to signal that some property is about to change, and sharing it
        /// avoids an allocation on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Formats the key and title for display. For example, PlanId 12 and Title "Phase A" give
        /// "12 - Phase A". A null Title gives "12 - ", because string.Format writes null arguments
        /// as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", PlanId, Title);
        }
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to materialize rows. A new instance
        /// starts with every field at its CLR default: 0, false, null, or DateTime.MinValue.
        /// </summary>
        public JobPlan() { }

        /// <summary>
        /// The backing fields below are the Storage targets of the Column attributes. Loading a row
        /// writes them directly, bypassing the setters, so loading raises no change events.
        /// </summary>
        private int _PlanId;
        private int _JobId;
        private string _Title;
        private string _Description;
        private int _PlanStat;
        /// <summary>
        /// Nullable fields correspond to columns declared without NOT NULL. A null here is stored
        /// as SQL NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;
        private System.Nullable<System.DateTime> _FinishDate;
        private bool _AllowUseOffDay;
        private bool _AutoExpandTask;
        private System.Nullable<int> _BookingLevel;
        private System.Nullable<int> _BookingMethod;
        private bool _SchedLock;
        private int _SchedMtd;
        private bool _IsActive;
        private bool _IsSimulation;
        private int _UpdateId;
        private System.DateTime _UpdateDate;
        private System.Nullable<int> _TmpId;
        private string _TmpCd;
        /// <summary>
        /// UDC1 to UDC5 are mapped to NVarChar(MAX) columns, so these five strings carry no length
        /// limit at the mapping level, unlike Title and Description.
        /// </summary>
        private string _UDC1;
        private string _UDC2;
        private string _UDC3;
        private string _UDC4;
        private string _UDC5;
        #region Linq maping column `PlanID`
        /// <summary>
        /// Primary key filled in by the database as an IDENTITY column. IsDbGenerated keeps LINQ to
        /// SQL from inserting a value, and AutoSync.OnInsert reads the generated number back into
        /// PlanId after SubmitChanges inserts the row. Until then a new plan's PlanId is 0.
        /// </summary>
        [Column(Storage = "_PlanId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PlanId
        {
            get
            {
                return this._PlanId;
            }
            set
            {
                // Setting a property to its current value does nothing. No events are raised, and
                // the DataContext does not mark the entity as modified.
                if ((this._PlanId != value))
                {
                    // PropertyChanging must fire while the field still holds the old value. If the
                    // order were reversed, a tracking DataContext would record the new value as
                    // the original and could miss the change.
                    this.SendPropertyChanging();
                    this._PlanId = value;
                    this.SendPropertyChanged("PlanId");
                }
            }
        }
        #endregion
        #region Linq maping column `JobId`
        /// <summary>
        /// Plain NOT NULL integer. No association attribute links it to another entity, so it is
        /// read and written as a number only. A new plan has 0 here unless the caller sets it.
        /// </summary>
        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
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
        #endregion
        #region Linq maping column `Title`
        /// <summary>
        /// The column allows at most 200 characters. Nothing in this setter checks the length, so a
        /// longer value is only rejected by the database on submit.
        /// </summary>
        [Column(Storage = "_Title", DbType = "nvarchar(200)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // The string != operator compares contents, not references. Assigning an equal
                // string from a different source therefore raises no events.
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }
        #endregion
        #region Linq maping column `Description`
        /// <summary>
        /// Description allows up to 2000 characters. As with Title, the length is not checked
        /// before submit.
        /// </summary>
        [Column(Storage = "_Description", DbType = "nvarchar(2000)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        #endregion
        #region Linq maping column `PlanStat`
        [Column(Storage = "_PlanStat", DbType = "Int NOT NULL")]
        public int PlanStat
        {
            get
            {
                return this._PlanStat;
            }
            set
            {
                if ((this._PlanStat != value))
                {
                    this.SendPropertyChanging();
                    this._PlanStat = value;
                    this.SendPropertyChanged("PlanStat");
                }
            }
        }
        #endregion
        #region Linq maping column `StartDate`
        /// <summary>
        /// StartDate and FinishDate are independent nullable columns. Nothing here requires
        /// FinishDate to be on or after StartDate, or requires either date to be set.
        /// </summary>
        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // The comparison is lifted over Nullable<DateTime>. Null against null counts as
                // equal, so no event is raised. Null against a date, or two different dates,
                // counts as changed.
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }
        #endregion
        #region Linq maping column `FinishDate`
        [Column(Storage = "_FinishDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> FinishDate
        {
            get
            {
                return this._FinishDate;
            }
            set
            {
                if ((this._FinishDate != value))
                {
                    this.SendPropertyChanging();
                    this._FinishDate = value;
                    this.SendPropertyChanged("FinishDate");
                }
            }
        }
        #endregion
        #region Linq maping column `AllowUseOffDay`
        /// <summary>
        /// Bit NOT NULL columns map to bool, so a new plan sends false for each flag unless the
        /// caller sets it.
        /// </summary>
        [Column(Storage = "_AllowUseOffDay", DbType = "Bit NOT NULL")]
        public bool AllowUseOffDay
        {
            get
            {
                return this._AllowUseOffDay;
            }
            set
            {
                if ((this._AllowUseOffDay != value))
                {
                    this.SendPropertyChanging();
                    this._AllowUseOffDay = value;
                    this.SendPropertyChanged("AllowUseOffDay");
                }
            }
        }
        #endregion
        #region Linq maping column `AutoExpandTask`
        [Column(Storage = "_AutoExpandTask", DbType = "Bit NOT NULL")]
        public bool AutoExpandTask
        {
            get
            {
                return this._AutoExpandTask;
            }
            set
            {
                if ((this._AutoExpandTask != value))
                {
                    this.SendPropertyChanging();
                    this._AutoExpandTask = value;
                    this.SendPropertyChanged("AutoExpandTask");
                }
            }
        }
        #endregion
        #region Linq maping column `BookingLevel`
        /// <summary>
        /// BookingLevel and BookingMethod are nullable ints. Null is stored as SQL NULL rather than
        /// being turned into 0.
        /// </summary>
        [Column(Storage = "_BookingLevel", DbType = "Int")]
        public System.Nullable<int> BookingLevel
        {
            get
            {
                return this._BookingLevel;
            }
            set
            {
                if ((this._BookingLevel != value))
                {
                    this.SendPropertyChanging();
                    this._BookingLevel = value;
                    this.SendPropertyChanged("BookingLevel");
                }
            }
        }
        #endregion
        #region Linq maping column `BookingMethod`
        [Column(Storage = "_BookingMethod", DbType = "Int")]
        public System.Nullable<int> BookingMethod
        {
            get
            {
                return this._BookingMethod;
            }
            set
            {
                if ((this._BookingMethod != value))
                {
                    this.SendPropertyChanging();
                    this._BookingMethod = value;
                    this.SendPropertyChanged("BookingMethod");
                }
            }
        }
        #endregion
        #region Linq maping column `SchedLock`
        [Column(Storage = "_SchedLock", DbType = "Bit NOT NULL")]
        public bool SchedLock
        {
            get
            {
                return this._SchedLock;
            }
            set
            {
                if ((this._SchedLock != value))
                {
                    this.SendPropertyChanging();
                    this._SchedLock = value;
                    this.SendPropertyChanged("SchedLock");
                }
            }
        }
        #endregion
        #region Linq maping column `SchedMtd`
        /// <summary>
        /// SchedMtd, like PlanStat, is a NOT NULL int with no range check here. Any int value is
        /// accepted and passed to the database.
        /// </summary>
        [Column(Storage = "_SchedMtd", DbType = "Int NOT NULL")]
        public int SchedMtd
        {
            get
            {
                return this._SchedMtd;
            }
            set
            {
                if ((this._SchedMtd != value))
                {
                    this.SendPropertyChanging();
                    this._SchedMtd = value;
                    this.SendPropertyChanged("SchedMtd");
                }
            }
        }
        #endregion
        #region Linq maping column `IsActive`
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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
        #endregion
        #region Linq maping column `IsSimulation`
        [Column(Storage = "_IsSimulation", DbType = "Bit NOT NULL")]
        public bool IsSimulation
        {
            get
            {
                return this._IsSimulation;
            }
            set
            {
                if ((this._IsSimulation != value))
                {
                    this.SendPropertyChanging();
                    this._IsSimulation = value;
                    this.SendPropertyChanged("IsSimulation");
                }
            }
        }
        #endregion
        #region Linq maping column `UpdateId`
        /// <summary>
        /// No code in this class sets UpdateId or UpdateDate. The caller must fill both before
        /// inserting or updating a plan.
        /// </summary>
        [Column(Storage = "_UpdateId", DbType = "Int NOT NULL")]
        public int UpdateId
        {
            get
            {
                return this._UpdateId;
            }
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
        #endregion
        #region Linq maping column `UpdateDate`
        /// <summary>
        /// UpdateDate is DateTime NOT NULL, and a new JobPlan holds DateTime.MinValue (year 1)
        /// here. That is below SQL Server datetime's lowest year, 1753, so inserting a plan without
        /// assigning UpdateDate fails in the database.
        /// </summary>
        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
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
        #endregion
        #region Linq maping column `TmpId`
        [Column(Storage = "_TmpId", DbType = "Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }
        #endregion
        #region Linq maping column `TmpCd`
        [Column(Storage = "_TmpCd", DbType = "NVarChar(200)")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }
        #endregion
        #region Linq maping column `UDC1`
        [Column(Storage = "_UDC1", DbType = "NVarChar(MAX)")]
        public string UDC1
        {
            get
            {
                return this._UDC1;
            }
            set
            {
                if ((this._UDC1 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC1 = value;
                    this.SendPropertyChanged("UDC1");
                }
            }
        }
        #endregion
        #region Linq maping column `UDC2`
        [Column(Storage = "_UDC2", DbType = "NVarChar(MAX)")]
        public string UDC2
        {
            get
            {
                return this._UDC2;
            }
            set
            {
                if ((this._UDC2 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC2 = value;
                    this.SendPropertyChanged("UDC2");
                }
            }
        }
        #endregion
        #region Linq maping column `UDC3`
        [Column(Storage = "_UDC3", DbType = "NVarChar(MAX)")]
        public string UDC3
        {
            get
            {
                return this._UDC3;
            }
            set
            {
                if ((this._UDC3 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC3 = value;
                    this.SendPropertyChanged("UDC3");
                }
            }
        }
        #endregion
        #region Linq maping column `UDC4`
        [Column(Storage = "_UDC4", DbType = "NVarChar(MAX)")]
        public string UDC4
        {
            get
            {
                return this._UDC4;
            }
            set
            {
                if ((this._UDC4 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC4 = value;
                    this.SendPropertyChanged("UDC4");
                }
            }
        }
        #endregion
        #region Linq maping column `UDC5`
        [Column(Storage = "_UDC5", DbType = "NVarChar(MAX)")]
        public string UDC5
        {
            get
            {
                return this._UDC5;
            }
            set
            {
                if ((this._UDC5 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC5 = value;
                    this.SendPropertyChanged("UDC5");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised before a mapped field changes, with an empty property name. A DataContext
        /// attached to the entity subscribes to it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a mapped field changes, carrying the property's name, for data-binding
        /// listeners.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked by every setter just before assignment. The null check skips the call when
        /// nobody has subscribed, since an event with no handlers is null.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates new event args. The names passed by the setters match the property
        /// names exactly, which binding code relies on to refresh the right property.
        /// </summary>
        protected virtual void SendPropertyChanged(
            string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for one dbo.EmployeeList row. It follows the same change-notification pattern as
    /// JobPlan, with its own copy of the event helpers.
    /// </summary>
    [Table(Name = "dbo.EmployeeList")]
    public class EmployeeList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The shared empty-name argument for PropertyChanging, kept separate from JobPlan's.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Returns the employee name for display. This calls EmpName.ToString(), so EmpName must
        /// not be null, as it may be on an instance that was just constructed.
        /// </summary>
        public override string ToString()
        {
            return EmpName.ToString();
        }
        /// <summary>
        /// Parameterless constructor for LINQ to SQL materialization. EmpName starts as null until
        /// it is loaded or set.
        /// </summary>
        public EmployeeList() { }

        private int _empid;
        private string _EmpName;
        private string _Title;
        private string _Telephone;
        private string _Email;
        private string _DirectTelePhone;
        private string _MobileTelephone;
        #region Linq maping column `empid`
        /// <summary>
        /// Primary key that is not database-generated. The caller must assign a unique empid before
        /// inserting, and a new instance has 0 here.
        /// </summary>
        [Column(Storage = "_empid", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int empid
        {
            get
            {
                return this._empid;
            }
            set
            {
                if ((this._empid != value))
                {
                    this.SendPropertyChanging();
                    this._empid = value;
                    this.SendPropertyChanged("empid");
                }
            }
        }
        #endregion
        #region Linq maping column `EmpName`
        /// <summary>
        /// CanBeNull = false and the NOT NULL DbType declare the name required. The column holds at
        /// most 50 characters, which the setter does not check.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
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
        #endregion
        #region Linq maping column `Title`
        /// <summary>
        /// Title allows up to 200 characters, the same limit as JobPlan.Title. The setter does not
        /// check it.
        /// </summary>
        [Column(Storage = "_Title", DbType = "NVarChar(200)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }
        #endregion
        #region Linq maping column `Telephone`
        /// <summary>
        /// Telephone, Email, DirectTelePhone and MobileTelephone are all nullable nvarchar(255)
        /// strings. Their format is not validated anywhere in this class.
        /// </summary>
        [Column(Storage = "_Telephone", DbType = "nvarchar(255)")]
        public string Telephone
        {
            get
            {
                return this._Telephone;
            }
            set
            {
                if ((this._Telephone != value))
                {
                    this.SendPropertyChanging();
                    this._Telephone = value;
                    this.SendPropertyChanged("Telephone");
                }
            }
        }
        #endregion
        #region Linq maping column `Email`
        [Column(Storage = "_Email", DbType = "nvarchar(255)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        #endregion
        #region Linq maping column `DirectTelePhone`
        [Column(Storage = "_DirectTelePhone", DbType = "nvarchar(255)")]
        public string DirectTelePhone
        {
            get
            {
                return this._DirectTelePhone;
            }
            set
            {
                if ((this._DirectTelePhone != value))
                {
                    this.SendPropertyChanging();
                    this._DirectTelePhone = value;
                    this.SendPropertyChanged("DirectTelePhone");
                }
            }
        }
        #endregion
        #region Linq maping column `MobileTelephone`
        [Column(Storage = "_MobileTelephone", DbType = "nvarchar(255)")]
        public string MobileTelephone
        {
            get
            {
                return this._MobileTelephone;
            }
            set
            {
                if ((this._MobileTelephone != value))
                {
                    this.SendPropertyChanging();
                    this._MobileTelephone = value;
                    this.SendPropertyChanged("MobileTelephone");
                }
            }
        }
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging before an EmployeeList field is overwritten, so a tracking
        /// DataContext still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged after assignment, with the property name as written in the
        /// setter.
        /// </summary>
        protected virtual void SendPropertyChanged(
            string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
    /// <summary>
    /// （返回结果用）
    /// </summary>
    public class queryResult
    {
        /// <summary>
        /// queryResult has no Table attribute, so LINQ to SQL never maps it. It only carries
        /// computed values. ToString calls ResourceText.ToString(), so ResourceText must be set
        /// before the object is displayed. BookingLevel and FreeCapacity are nullable and may be
        /// left unset.
        /// </summary>
        public override string ToString()
        {
            return this.ResourceText.ToString();
        }
        /// <summary>
        /// 资源ID
        /// </summary>
        public int ResourceId { get; set; }
        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourceText { get; set; }
        /// <summary>
        /// 正在计算的资源的使用级别
        /// </summary>
        public int? BookingLevel { get; set; }
        /// <summary>
        /// 空余量，到目前为止
        /// </summary>
        public decimal? FreeCapacity { get; set; }
    }
}
