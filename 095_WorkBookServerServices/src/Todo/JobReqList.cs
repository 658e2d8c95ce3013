/*
 * Maps rows of dbo.JobReqList onto an object for LINQ to SQL, with columns for requisition,
 * customer, job, employee, status, sale and vendor values. Column attributes give each property
 * its backing field and SQL type. Each setter is a change-notification path: it raises
 * PropertyChanging, stores the field, then raises PropertyChanged with the property's name. A
 * setter given a value equal to the stored one changes nothing and raises no event, so listeners
 * only hear about real edits.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "dbo.JobReqList")]
    public class JobReqList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances and properties, so PropertyChanging never allocates; its
        /// PropertyName is identical whichever property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs
emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ReqId;

        private string _ReqTitle;

        private System.DateTime _ReqDate;

        private int _CustId;

        private string _CustName;

        private int _JobId;

        private string _JobName;

        private int _JobStatusID;

        private int _RespEmpId;

        private string _RespEmpName;

        private string _RespEmpInitail;

        private int _ReqStat;

        private string _ReqStatDescription;

        private decimal _ReqSale;

        private string _VendorName;

        public JobReqList()
        {
        }
        

        /// <summary>
        /// ReqId is the primary key and maps to Int NOT NULL; because Storage names the field, rows
        /// loaded by LINQ to SQL set _ReqId without calling this setter, so loading raises no
        /// events.
        /// </summary>
        [Column(Storage = "_ReqId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// Strings compare by value here, so assigning a different string object with the same
        /// characters raises nothing; without CanBeNull = false the mapping accepts null.
        /// </summary>
        [Column(Storage = "_ReqTitle", DbType = "nvarchar(255)")]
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
                    this.SendPropertyChanging();
                    this._ReqTitle = value;
                    this.SendPropertyChanged("ReqTitle");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so assigning a value with the same ticks but a
        /// different Kind raises no event and keeps the stored Kind.
        /// </summary>
        [Column(Storage = "_ReqDate", DbType = "DateTime NOT NULL")]
        public System.DateTime ReqDate
        {
            get
            {
                return this._ReqDate;
            }
            set
            {
                if ((this._ReqDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReqDate = value;
                    this.SendPropertyChanged("ReqDate");
                }
            }
        }

        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false together with NOT NULL marks CustName as required in the mapping; the
        /// setter itself still assigns null without a check.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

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

        [Column(Storage = "_JobName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        [Column(Storage = "_RespEmpId", DbType = "Int NOT NULL")]
        public int RespEmpId
        {
            get
            {
                return this._RespEmpId;
            }
            set
            {
                if ((this._RespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }

        [Column(Storage = "_RespEmpName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string RespEmpName
        {
            get
            {
                return this._RespEmpName;
            }
            set
            {
                if ((this._RespEmpName != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpName = value;
                    this.SendPropertyChanged("RespEmpName");
                }
            }
        }

        /// <summary>
        /// nvarchar(5) limits the column to five characters; the setter does not check length, so
        /// keeping within it is up to the caller.
        /// </summary>
        [Column(Storage = "_RespEmpInitail", DbType = "nvarchar(5)")]
        public string RespEmpInitail
        {
            get
            {
                return this._RespEmpInitail;
            }
            set
            {
                if ((this._RespEmpInitail != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpInitail = value;
                    this.SendPropertyChanged("RespEmpInitail");
                }
            }
        }

        /// <summary>
        /// ReqStat holds a number while ReqStatDescription below holds separate text; the two
        /// setters are independent, so keeping them consistent is up to the caller.
        /// </summary>
        [Column(Storage = "_ReqStat", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._ReqStat = value;
                    this.SendPropertyChanged("ReqStat");
                }
            }
        }

        [Column(Storage = "_ReqStatDescription", DbType = "NVarChar(500)")]
        public string ReqStatDescription
        {
            get
            {
                return this._ReqStatDescription;
            }
            set
            {
                if ((this._ReqStatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ReqStatDescription = value;
                    this.SendPropertyChanged("ReqStatDescription");
                }
            }
        }

        /// <summary>
        /// Money maps to decimal; decimal equality ignores scale, so setting 12.50m when 12.5m is
        /// stored raises no event and 12.5m stays.
        /// </summary>
        [Column(Storage = "_ReqSale", DbType = "Money NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                }
            }
        }

        [Column(Storage = "_VendorName", DbType = "nvarchar(255)")]
        public string VendorName
        {
            get
            {
                return this._VendorName;
            }
            set
            {
                if ((this._VendorName != value))
                {
                    this.SendPropertyChanging();
                    this._VendorName = value;
                    this.SendPropertyChanged("VendorName");
                }
            }
        }

        /// <summary>
        /// Raised before a field is overwritten, so handlers can still read the old value; a LINQ
        /// to SQL DataContext can listen to it to copy original values before the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field holds the new value, carrying the property name the setter
        /// passed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change or suppress the notification; each setter calls it
        /// before assigning, never after.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh args per call because, unlike the changing event, this one carries the
        /// specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
