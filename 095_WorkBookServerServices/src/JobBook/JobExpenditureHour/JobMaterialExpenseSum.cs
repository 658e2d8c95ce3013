/*
 * Carries one row of material expense detail together with extra columns: an update date and type,
 * ActTxt, EmpName, and the CostSum and SaleSum amounts. It repeats the material, money and date
 * fields of JobMaterialExpense but has no JobID, RessID or AID. It follows the same change
 * pattern. A setter fires PropertyChanging, writes the field and fires PropertyChanged only when
 * the value differs. Rows loaded by LINQ to SQL fill the private fields directly and raise no
 * events. Several of the extra columns carry no DbType, so their mapping rests on the column name
 * and the property's CLR type alone.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping; 
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// The class implements both change interfaces so a LINQ to SQL DataContext tracking these
    /// objects learns of edits as they happen.
    /// </summary>
    [Table(Name = "")]
    public class JobMaterialExpenseSum : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Each of these fields is the Storage target of the Column attribute on its property.
        /// </summary>
        private int _ID;
        private int _MatID;
        private string _MatDescription;
        private System.DateTime _MatDate;
        private Nullable<decimal> _Qty;
        private Nullable<decimal> _Cost;
        private Nullable<decimal> _Sale;
        private System.DateTime _RegDate;
        private int _JournNo;
        private System.DateTime _PostDate;
        /// <summary>
        /// UpdateDate and UpdateType are the only nullable non-decimal fields here. A row may leave
        /// them unset, where DateTime and int would force a default value.
        /// </summary>
        private Nullable<System.DateTime> _UpdateDate;
        /// <summary>
        /// The int? keeps null distinct from 0. A column that is null in the database reads as null
        /// here, not as 0.
        /// </summary>
        private Nullable<int> _UpdateType;
        private string _ActTxt;
        private Nullable<decimal> _CostSum;
        private Nullable<decimal> _SaleSum;
        private string _EmpName;
        private string _MatSuppText;
        public JobMaterialExpenseSum()
        {
        }
        /// <summary>
        /// The identity key is assigned by the database and copied back after an insert through
        /// AutoSync.OnInsert. Before that it reads 0.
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
        /// MatDate, RegDate and PostDate are NOT NULL DateTime columns. Equality between two values
        /// ignores DateTime.Kind.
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
        /// <summary>
        /// Qty, Cost and Sale are money columns with up to four decimal places. Null is allowed for
        /// each.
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
        /// <summary>
        /// The column is a nullable DateTime. Setting null over null fires nothing, and setting any
        /// date over null counts as a change.
        /// </summary>
        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public Nullable<System.DateTime> UpdateDate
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
        /// This is a nullable Int column with no meaning given to its values in this class.
        /// </summary>
        [Column(Storage = "_UpdateType", DbType = "Int")]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                // For example, changing UpdateType from null to 0 fires both events, because a
                // lifted != treats null and 0 as different. Setting 0 again then fires nothing.
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }
        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column has no nulls. There is no DbType, so the
        /// type comes from the string property, and the setter still accepts null.
        /// </summary>
        [Column(Storage = "_ActTxt", CanBeNull = false)]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }
        /// <summary>
        /// Without a DbType, this decimal? column is read by name into a nullable decimal. Null
        /// means the source row had no value, not zero.
        /// </summary>
        [Column(Storage = "_CostSum")]
        public Nullable<decimal> CostSum
        {
            get
            {
                return this._CostSum;
            }
            set
            {
                if ((this._CostSum != value))
                {
                    this.SendPropertyChanging();
                    this._CostSum = value;
                    this.SendPropertyChanged("CostSum");
                }
            }
        }
        /// <summary>
        /// SaleSum follows the same mapping as CostSum: no DbType, and nullable in both code and
        /// column.
        /// </summary>
        [Column(Storage = "_SaleSum")]
        public Nullable<decimal> SaleSum
        {
            get
            {
                return this._SaleSum;
            }
            set
            {
                if ((this._SaleSum != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSum = value;
                    this.SendPropertyChanged("SaleSum");
                }
            }
        }
        /// <summary>
        /// This column is also marked not nullable for LINQ to SQL without any check in the setter.
        /// </summary>
        [Column(Storage = "_EmpName", CanBeNull = false)]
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
        /// Unlike the same property on JobMaterialExpense, this column has no DbType, so no length
        /// limit is declared here.
        /// </summary>
        [Column(Storage = "_MatSuppText")]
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
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subscribers to PropertyChanging learn only that some property is about to change. They
        /// must read the object before the assignment that follows.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Raised after the field is written, so handlers reading the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// One args object is shared by every instance and every setter of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
