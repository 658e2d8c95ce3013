/*
 * Maps one row of the dbo.JobMatExp table for LINQ to SQL: a database-assigned integer ID, several
 * integer keys, three dates, three money amounts and two text columns. LINQ to SQL fills the
 * private fields named in each Column attribute. A setter called from code compares the new value
 * with the stored one, and only when they differ does it raise PropertyChanging, write the field
 * and raise PropertyChanged. No property validates its value. Limits such as NOT NULL or text
 * length are checked only by the database once changes are submitted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping; 
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// Implementing INotifyPropertyChanging lets a LINQ to SQL DataContext copy a row's original
    /// values only when a change is announced, rather than for every row it loads.
    /// </summary>
    [Table(Name = "dbo.JobMatExp")]
    public class JobMaterialExpense : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// LINQ to SQL writes these Storage fields directly when it loads a row, so loading raises
        /// no change events. Only assignments through the properties do.
        /// </summary>
        private int _ID;
        private int _JobID;
        private int _MatID;
        private string _MatDescription;
        private System.DateTime _MatDate;
        private int _RessID;
        private int _AID;
        private Nullable<decimal> _Qty;
        private Nullable<decimal> _Cost;
        private Nullable<decimal> _Sale;
        private string _MatSuppText;
        private System.DateTime _RegDate;
        private int _JournNo;
        private System.DateTime _PostDate;
        public JobMaterialExpense()
        {
        }
        /// <summary>
        /// Because the column is IsDbGenerated with AutoSync.OnInsert, the database assigns the
        /// identity value and LINQ to SQL reads it back into _ID after the insert. A new object's
        /// ID therefore stays 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// This is a NOT NULL int with no Association attribute. An unset value is sent as 0 rather
        /// than failing, because int cannot be null.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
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
        [Column(Storage = "_MatID", DbType = "Int NOT NULL")]
        public int MatID
        {
            get
            {
                return this._MatID;
            }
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
        /// The 400-character limit exists only in DbType, and the setter does not check length, so
        /// an overlong string is not caught here.
        /// </summary>
        [Column(Storage = "_MatDescription", DbType = "NVarChar(400)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same moment with a different
        /// Kind fires no events. A value that was never set is DateTime.MinValue, which lies before
        /// the range of a SQL Server datetime column.
        /// </summary>
        [Column(Storage = "_MatDate", DbType = "DateTime NOT NULL")]
        public System.DateTime MatDate
        {
            get
            {
                return this._MatDate;
            }
            set
            {
                if ((this._MatDate != value))
                {
                    this.SendPropertyChanging();
                    this._MatDate = value;
                    this.SendPropertyChanged("MatDate");
                }
            }
        }
        [Column(Storage = "_RessID", DbType = "Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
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
        [Column(Storage = "_AID", DbType = "Int NOT NULL")]
        public int AID
        {
            get
            {
                return this._AID;
            }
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
        /// The quantity uses the money type, like Cost and Sale, so the database keeps at most four
        /// decimal places of it.
        /// </summary>
        [Column(Storage = "_Qty", DbType = "Money")]
        public Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // For example, if Qty is 2.5 and is set to 2.50, decimal equality holds despite
                // the different scale, so no events fire and the stored 2.5 is kept.
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }
        [Column(Storage = "_Cost", DbType = "Money")]
        public Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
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
        [Column(Storage = "_Sale", DbType = "Money")]
        public Nullable<decimal> Sale
        {
            get
            {
                return this._Sale;
            }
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
        /// <summary>
        /// This text column is nullable and limited to 300 characters in DbType, a limit the setter
        /// never checks.
        /// </summary>
        [Column(Storage = "_MatSuppText", DbType = "NVarChar(300)")]
        public string MatSuppText
        {
            get
            {
                return this._MatSuppText;
            }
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
        [Column(Storage = "_RegDate", DbType = "DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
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
        /// This is an integer NOT NULL column, like the other keys. It defaults to 0 on a new
        /// object.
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
        [Column(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
        public System.DateTime PostDate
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
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is protected virtual so a subclass can replace or extend the notifications.
        /// Every setter in the class goes through this method and the next one.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// A new PropertyChangedEventArgs is built per call because each one carries the changed
        /// property's name, unlike the shared args used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This static field is initialised once for the type and reused by all instances.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
