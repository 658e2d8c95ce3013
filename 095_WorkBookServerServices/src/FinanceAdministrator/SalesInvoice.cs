/*
 * Maps a sales invoice row to an object LINQ to SQL can read and write. The row holds number,
 * type, invoice date, job, responsible resource, title, post date, update fields, net amount, job
 * and employee names, and an Id key. Each property writes its private field through the same
 * pattern: compare, raise PropertyChanging, assign, raise PropertyChanged. A data context
 * therefore sees one event before and one after every real change. InvoiceId is filled in by the
 * database, while Id is the key the mapping uses to identify the row.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class SalesInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A shared args instance with an empty name is reused for every PropertyChanging raise, so
        /// no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for a database-generated number that is not the key.
        /// </summary>
        private int _InvoiceId;
        
        private string _InvoiceNumber;
        
        private short _InvoiceTypeId;
        
        private System.DateTime _InvoiceDate;
        
        private int _JobID;
        
        private System.Nullable<int> _ResponsibleResourceId;
        
        private string _Title;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private System.Nullable<int> _UpdateType;
        
        private System.Nullable<decimal> _AmtNet;
        
        private string _JobNavn;
        
        private string _EmpName;
        
        /// <summary>
        /// Backing field for the primary key. It is not database-generated, so a new instance keeps
        /// 0 unless code assigns it.
        /// </summary>
        private int _Id;

        public SalesInvoice()
        {
        }
        
        /// <summary>
        /// IsDbGenerated keeps InvoiceId out of the INSERT statement, and AutoSync.OnInsert copies
        /// the generated value back once the insert completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                // Equal values return early, so reassigning the same id raises no events and
                // leaves the entity unmodified.
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
        public string InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// The short type matches the SmallInt column, so values outside -32768 to 32767 cannot be
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", DbType="SmallInt NOT NULL")]
        public short InvoiceTypeId
        {
            get
            {
                return this._InvoiceTypeId;
            }
            set
            {
                if ((this._InvoiceTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceTypeId = value;
                    this.SendPropertyChanged("InvoiceTypeId");
                }
            }
        }
        
        /// <summary>
        /// InvoiceDate is non-nullable and starts at DateTime.MinValue until set. The Date column
        /// keeps no time of day, unlike UpdateDate below, which is DateTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date NOT NULL")]
        public System.DateTime InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind. Two values with equal ticks but
                // different Kind count as equal and raise nothing.
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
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
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100)")]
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
        
        /// <summary>
        /// PostDate is a date-only column here, while JobIcSettle stores its PostDate as DateTime.
        /// Null means no post date is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="Date")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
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
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// UpdateType is a nullable int. Null and 0 are different values to the setter below.
        /// </summary>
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
        
        /// <summary>
        /// AmtNet is a two-decimal nullable column. The setter does no rounding, and decimal
        /// equality ignores trailing zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet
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
        
        /// <summary>
        /// UpdateCheck.Never leaves JobNavn out of the optimistic-concurrency check in UPDATE
        /// statements. A changed database value for this column therefore never causes a change
        /// conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// EmpName keeps the default update check, so unlike JobNavn it takes part in conflict
        /// detection when the row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Id is the only member marked IsPrimaryKey. LINQ to SQL uses it to find the row in
        /// updates and deletes and to key its identity cache.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Raised before each real change. A data context attaches here for change tracking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change with the changed property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging only when a handler is attached, passing the shared empty-name
        /// args. It is virtual, so a subclass can override it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new args for each raise using the literal name supplied by the setter, so a
        /// renamed property needs its literal updated too.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
