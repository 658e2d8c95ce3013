/*
 * Maps the tables dbo.FinProjectPostingSuggestionAdjustment, dbo.VendInv and dbo.ArpAccount to
 * LINQ to SQL entity classes, binding each public property to a typed column through its Column
 * attribute. Each attribute names a private field as Storage, so a DataContext loading a row
 * writes those fields directly and raises no events, while application code goes through the
 * public setters. Each setter returns early when the value is unchanged; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged. This lets a DataContext copy
 * original values only for entities about to change, and lets bound views refresh. The three
 * classes share no state: each has its own events, its own raise methods and its own static
 * changing-args instance.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
    #region "Table: FinProjectPostingSuggestionAdjustment"
    // Create Table
    [Table(Name="dbo.FinProjectPostingSuggestionAdjustment")]
    public class FinanceProjectPostingAdjustment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the columns, named in each Storage setting; value-type fields start
        /// at 0, false or DateTime.MinValue until a row is loaded or a setter runs.
        /// </summary>
        private int _CompId;
        private int _PostType;
        private System.DateTime _PostDate;
        private int _JobId;
        /// <summary>
        /// Nullable fields back the columns whose DbType lacks NOT NULL, and a null here
        /// corresponds to SQL NULL in that column.
        /// </summary>
        private System.Nullable<int> _Aid;
        private System.Nullable<decimal> _AmtCost;
        private System.Nullable<decimal> _AmtSale;
        private System.Nullable<decimal> _TalratorValue;
        private int _AmtCostVis;
        private int _AmtSaleVis;
        private int _TalratorValueVis;
        /// <summary>
        /// RecId is the only primary-key column of this class and is not database-generated, so
        /// whatever value is set here is what an insert writes and what identifies the row for
        /// later updates and deletes.
        /// </summary>
        private int _RecId;
        private System.Nullable<int> _RefResId;
        private System.Nullable<int> _DocNum;
        private bool _AllowFinPosting;
        private bool _AllowReguReg;
        /// <summary>
        /// _JobName and _CustName start as null even though their columns are declared NOT NULL
        /// with CanBeNull=false, so a new entity has no valid value for them until both setters
        /// have run.
        /// </summary>
        private string _JobName;
        private string _CustName;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create instances while reading rows;
        /// nothing is initialised here, so every field keeps its type default.
        /// </summary>
        public FinanceProjectPostingAdjustment()
        {
        }

        #region Table Columns
        /// <summary>
        /// No Name is given, so the column name is taken from the property name CompId; the DbType
        /// text is used when a DataContext creates the schema, not to check values in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
                {
            get
                    {
                return this._CompId;
                    }
            set
                    {
                // The guard means reassigning the current value raises neither event, so neither
                // subscribers nor a tracking DataContext hear of a change.
                if ((this._CompId != value))
                        {
                    // PropertyChanging is raised before the field is written so that a listener
                    // can still read the old value; if the assignment came first, a DataContext
                    // would record the new value as the original.
                    this.SendPropertyChanging();
                            this._CompId = value;
                    // The name passed is the public property name, not the Storage field name,
                    // which is what data-binding listeners match against.
                    this.SendPropertyChanged("CompId");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostType", DbType="Int NOT NULL")]
        public int PostType
        {
            get
                    {
                return this._PostType;
                    }
            set
                    {
                if ((this._PostType != value))
                        {
                    this.SendPropertyChanging();
                            this._PostType = value;
                    this.SendPropertyChanged("PostType");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
		    get
                    {
                return this._PostDate;
                    }
            set
                    {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged and raises nothing.
                if ((this._PostDate != value))
                        {
                    this.SendPropertyChanging();
                            this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                        }
                    }
                }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int")]
        public System.Nullable<int> Aid
        {
            get
                    {
                return this._Aid;
                    }
            set
                    {
                // The != on nullable ints is lifted: null against null is equal and null against 5
                // is not, so clearing Aid from 5 to null raises both events, while null to null
                // raises none.
                if ((this._Aid != value))
                        {
                    this.SendPropertyChanging();
                            this._Aid = value;
                    this.SendPropertyChanged("Aid");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCost", DbType="Money")]
        public System.Nullable<decimal> AmtCost
        {
            get
                    {
                return this._AmtCost;
                    }
            set
                    {
                // Example: AmtCost at null assigned 0m differs, so both events fire; AmtCost at
                // 12.50m assigned 12.5m compares equal as decimals, so nothing fires and the
                // stored 12.50m is kept.
                if ((this._AmtCost != value))
                        {
                    this.SendPropertyChanging();
                            this._AmtCost = value;
                    this.SendPropertyChanged("AmtCost");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Money")]
        public System.Nullable<decimal> AmtSale
        {
            get
                    {
                return this._AmtSale;
                    }
            set
                    {
                if ((this._AmtSale != value))
                        {
                    this.SendPropertyChanging();
                            this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValue", DbType="Money")]
        public System.Nullable<decimal> TalratorValue
        {
            get
            {
                return this._TalratorValue;
            }
            set
            {
                // TalratorValue uses the same lifted decimal comparison as AmtCost, so null and
                // zero are distinct values here.
                if ((this._TalratorValue != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorValue = value;
                    this.SendPropertyChanged("TalratorValue");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCostVis", DbType="Int NOT NULL")]
        public int AmtCostVis
                {
            get
                    {
                return this._AmtCostVis;
                    }
            set
                    {
                // AmtCostVis maps its own NOT NULL Int column, separate from AmtCost; setting one
                // does not touch the other, and a new entity holds 0 here until assigned.
                if ((this._AmtCostVis != value))
                        {
                    this.SendPropertyChanging();
                            this._AmtCostVis = value;
                    this.SendPropertyChanged("AmtCostVis");
                        }
                    }
                }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleVis", DbType="Int NOT NULL")]
        public int AmtSaleVis
        {
            get
                    {
                return this._AmtSaleVis;
                    }
            set
                    {
                if ((this._AmtSaleVis != value))
                        {
                    this.SendPropertyChanging();
                            this._AmtSaleVis = value;
                    this.SendPropertyChanged("AmtSaleVis");
                        }
                    }
                }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValueVis", DbType="Int NOT NULL")]
        public int TalratorValueVis
        {
            get
            {
                return this._TalratorValueVis;
            }
            set
            {
                if ((this._TalratorValueVis != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorValueVis = value;
                    this.SendPropertyChanged("TalratorValueVis");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RecId
                {
            get
                    {
                return this._RecId;
                    }
            set
                    {
                // RecId is the identity key, and LINQ to SQL rejects a changed identity member on
                // an entity it already tracks when changes are submitted, so change it only on
                // entities that are not yet attached.
                if ((this._RecId != value))
                        {
                    this.SendPropertyChanging();
                            this._RecId = value;
                    this.SendPropertyChanged("RecId");
                        }
                    }
                }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefResId", DbType="Int")]
        public System.Nullable<int> RefResId
        {
            get
                    {
                return this._RefResId;
                    }
            set
                    {
                if ((this._RefResId != value))
                        {
                    this.SendPropertyChanging();
                            this._RefResId = value;
                    this.SendPropertyChanged("RefResId");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocNum", DbType="Int")]
        public System.Nullable<int> DocNum
        {
            get
                    {
                return this._DocNum;
                    }
            set
                    {
                if ((this._DocNum != value))
                        {
                    this.SendPropertyChanging();
                            this._DocNum = value;
                    this.SendPropertyChanged("DocNum");
                        }
                    }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit NOT NULL")]
        public bool AllowFinPosting
        {
            get
            {
                return this._AllowFinPosting;
            }
            set
            {
                if ((this._AllowFinPosting != value))
                {
                    this.SendPropertyChanging();
                    this._AllowFinPosting = value;
                    this.SendPropertyChanged("AllowFinPosting");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowReguReg", DbType="Bit NOT NULL")]
        public bool AllowReguReg
        {
            get
            {
                return this._AllowReguReg;
            }
            set
            {
                if ((this._AllowReguReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowReguReg = value;
                    this.SendPropertyChanged("AllowReguReg");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string JobName
                {
            get
                    {
                return this._JobName;
                    }
            set
                    {
                // String != compares contents, so assigning an equal string held in a different
                // instance is treated as no change.
                if ((this._JobName != value))
                        {
                    this.SendPropertyChanging();
                            this._JobName = value;
                    this.SendPropertyChanged("JobName");
                        }
                    }
                }
        
        /// <summary>
        /// CustName is declared NVarChar(250), five characters shorter than JobName; neither setter
        /// checks the length of the text it stores.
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
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        #endregion
        #region "INotifyPropertyChanging, INotifyPropertyChanged Implementation"

        #region INotifyPropertyChanging Members

        /// <summary>
        /// A DataContext that tracks this entity subscribes here, and the first PropertyChanging it
        /// receives is its cue to copy the entity's original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single static args object serves every change on every instance of this class because
        /// it carries an empty property name, so listeners cannot tell from it which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        // Called before the property value is changed.
        protected virtual void SendPropertyChanging()
        {
            // A null event means no one has subscribed, and the call then does nothing.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        // Called after the property value has been changed.
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is made for each change because each one carries the name of
                // the property that changed, unlike the shared changing args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		#endregion
	}
	#endregion
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    #region Using Statements
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    #endregion

    #region "Table: VendInv"
    // Create Table
    [Table(Name="dbo.VendInv")]
    public class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same storage pattern as the adjustment class: LINQ to SQL fills these fields on load
        /// through the Storage names, and only the public setters raise events.
        /// </summary>
        private int _CompId;
        private string _VouchNo;
        private System.Nullable<int> _VendId;
        private string _InvNo;
        private System.Nullable<System.DateTime> _InvDate;
        private System.DateTime _Postdate;
        private int _VouchStat;
        private int _JournNo;
        /// <summary>
        /// _RecId receives its value from the database after submits rather than from the caller.
        /// </summary>
        private int _RecId;
        private string _VoucherFileName;

        /// <summary>
        /// Parameterless constructor required by LINQ to SQL for materialising rows; all fields
        /// keep their defaults.
        /// </summary>
        public VendInv()
        {
        }

        #region Table Columns
        // Define the Id Column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // CompId forms the composite primary key together with VouchNo, so identity
                // tracking keys each entity on the pair, and one voucher number can appear once
                // per CompId.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // As half of the key, VouchNo should stay fixed once the entity is tracked; the
                // setter itself only compares string contents before raising events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
        public System.Nullable<int> VendId
        {
            get
            {
                return this._VendId;
            }
            set
            {
                // VendId maps a nullable Int column, so null to null is no change, while null to
                // any number raises both events.
                if ((this._VendId != value))
                {
                    this.SendPropertyChanging();
                    this._VendId = value;
                    this.SendPropertyChanged("VendId");
                }
            }
        }
                
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(50)")]
        public string InvNo
        {
            get
            {
                return this._InvNo;
            }
            set
            {
                // InvNo maps a nullable NVarChar(50) column; the setter accepts null and does not
                // check the length.
                if ((this._InvNo != value))
                {
                    this.SendPropertyChanging();
                    this._InvNo = value;
                    this.SendPropertyChanged("InvNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // InvDate can be null in both the field and its column, unlike Postdate below,
                // which is a non-nullable DateTime.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postdate", DbType="DateTime NOT NULL")]
        public System.DateTime Postdate
        {
            get
            {
                return this._Postdate;
            }
            set
            {
                // Postdate spells the date with a lower-case d, unlike PostDate in the adjustment
                // class, and the column name follows the property name exactly.
                if ((this._Postdate != value))
                {
                    this.SendPropertyChanging();
                    this._Postdate = value;
                    this.SendPropertyChanged("Postdate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
        public int VouchStat
        {
            get
            {
                return this._VouchStat;
            }
            set
            {
                // VouchStat and JournNo map NOT NULL Int columns and default to 0 on a new entity.
                if ((this._VouchStat != value))
                {
                    this.SendPropertyChanging();
                    this._VouchStat = value;
                    this.SendPropertyChanged("VouchStat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// RecId comes from an IDENTITY column, and with AutoSync.Always LINQ to SQL reads it back
        /// after every insert and update, replacing any value assigned before SubmitChanges; it is
        /// not part of the key, which is CompId with VouchNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// VoucherFileName maps a nullable NVarChar(255) column, and its length is not checked
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="NVarChar(255)")]
        public string VoucherFileName
                {
            get
            {
                return this._VoucherFileName;
            }
            set
            {
                if ((this._VoucherFileName != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileName = value;
                    this.SendPropertyChanged("VoucherFileName");
                }
            }
        }

        /// <summary>The voucher is posted by the cross-company posting (dbo.VendInv.IsCrossCompany).</summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
        public bool IsCrossCompany { get; set; }
        #endregion

        #region "INotifyPropertyChanging, INotifyPropertyChanged Implementation"

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Listeners attached here, such as a tracking DataContext, are told before any of the
        /// events-raising setters store a new value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is a separate static instance from the one in the adjustment class, but it is used
        /// the same way: one empty-named args object for every change on every VendInv.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        // Called before the property value is changed.
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers nothing is raised, so setting properties on a VendInv that
            // nothing listens to only stores the value.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        // Called after the property value has been changed.
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each PropertyChanged call carries the property name passed by the setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #endregion
    }
    #endregion
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    #region Using Statements
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    #endregion

    #region "Table: ArpAccount"
    // Create Table
    [Table(Name = "dbo.ArpAccount")]
    public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Fields written directly by LINQ to SQL on load; _ArpAccId is also written back after an
        /// insert, through the Storage setting.
        /// </summary>
        private int _ArpAccId;
        private string _ArpAccNo;
        private int _CompId;
        private string _ArpAccName;

        /// <summary>
        /// Parameterless constructor needed for row materialisation; _ArpAccId stays 0 until the
        /// database assigns it.
        /// </summary>
        public ArpAccount()
        {
        }

        #region Table Columns
        // Define the Id Column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpAccId
        {
            // ArpAccId is an IDENTITY primary key, and with AutoSync.OnInsert the generated number
            // is copied back only after an insert, so a new ArpAccount holds 0 here until
            // SubmitChanges runs.
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
                {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // ArpAccNo maps a NOT NULL nvarchar(50) column but is not part of the key, so the
                // mapping itself lets two accounts share a number.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // CompId is an ordinary NOT NULL column in this class, not part of the key as it
                // is in VendInv.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        // Create a normal data column
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName
                {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                // ArpAccName starts as null even though its column is declared NOT NULL with
                // CanBeNull=false.
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }
        #endregion

        #region "INotifyPropertyChanging, INotifyPropertyChanged Implementation"

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Subscribers are notified before each effective change made through the setters.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared args object with an empty property name serves every ArpAccount change
        /// notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        // Called before the property value is changed.
        protected virtual void SendPropertyChanging()
        {
            // A null check guards the raise, so an entity with no listeners raises nothing.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        // Called after the property value has been changed.
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The property name given by the setter is wrapped in a new args object for each
                // change.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
