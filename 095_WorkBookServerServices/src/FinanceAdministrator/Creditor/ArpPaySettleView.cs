/*
 * Holds one row of the dbo.ArpPaySettleView database object as a LINQ to SQL entity, with one
 * private field per mapped column and a public property wrapping each field. When LINQ to SQL
 * loads a row, it fills the fields named in each Storage setting directly, so loading raises no
 * events. Later assignments through a property all pass the same guard. If the new value differs
 * from the stored one, PropertyChanging fires, then the field is written, then PropertyChanged
 * fires with the property's name. Apart from the two events, the only shared state is the static
 * changing-arguments instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The Name setting binds queries of this type to dbo.ArpPaySettleView. Because the class
    /// implements INotifyPropertyChanging, LINQ to SQL can learn of edits through the events
    /// instead of keeping a copy of each loaded row for comparison.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPaySettleView")]
    public class ArpPaySettleView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        	
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging call, so
        /// no argument object is created per assignment. A listener therefore learns only that some
        /// property of this object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Int NOT NULL columns use plain int and nullable columns use int?, so a database NULL
        /// reaches code as null rather than as zero.
        /// </summary>
        private int _ArpPaySettleId;
        
        private int _ArpPayId;
        
        private int _ArpAccId;
        
        private System.Nullable<int> _ArpPayPaymentId;
        
        private decimal _SettleAmt;
        
        /// <summary>
        /// Bit NOT NULL columns map to bool, which starts as false until a row is loaded or a value
        /// is assigned.
        /// </summary>
        private bool _ApprovedSettle;
        
        private bool _IsLocked;
        
        private System.Nullable<System.DateTime> _PayDate;
        
        private System.Nullable<int> _WarningId;
        
        private string _WarningMsg;
        
        private int _ArpTransId;
        
        private System.Nullable<System.DateTime> _TransDate;
        
        private string _VouchNo;
        
        private string _ExtDocNo;
        
        private System.Nullable<int> _ArpTransType;
        
        private System.Nullable<System.DateTime> _DueDate;
        
        private System.Nullable<decimal> _OrgAmtCurr;
        
        private System.Nullable<int> _TmpId;
        
        private string _TmpCd;
        
        private System.Nullable<System.DateTime> _TmpDate;
        
        private bool _DisablePayLine;
        
        private System.Nullable<int> _CompId;
        
        private System.Nullable<int> _CurrId;
        
        private System.Nullable<decimal> _OrgSettleAmt;
        
        private System.Nullable<decimal> _Difference;
        
        private string _EnumDescr;
        
        private string _VoucherFileName;

                
        /// <summary>
        /// Leaves every field at its CLR default: ints and the decimal are 0, bools are false, and
        /// nullable values and strings are null. Code that builds an instance by hand must set NOT
        /// NULL columns such as ArpPaySettleId itself, because 0 and false look no different from
        /// assigned values.
        /// </summary>
        public ArpPaySettleView()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes ArpPaySettleId the identity LINQ to SQL uses to match database rows
        /// to instances already loaded in a DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPaySettleId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ArpPaySettleId
        {
            // Getters return the stored field with no conversion or lazy loading, so reading a
            // property never raises events.
            get
            {
                return this._ArpPaySettleId;
            }
            set
            {
                // The guard skips both events when the same value is assigned again. Setting 5
                // over a stored 5 raises nothing and leaves the entity looking unchanged to any
                // tracker.
                if ((this._ArpPaySettleId != value))
                {
                    // Changing is raised before the field is written, so a listener can still read
                    // the old value. Changed follows the write and carries a literal name, which
                    // must match the property's real name for listeners that filter by name.
                    this.SendPropertyChanging();
                    this._ArpPaySettleId = value;
                    this.SendPropertyChanged("ArpPaySettleId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int NOT NULL")]
        public int ArpPayId
        {
            get
            {
                return this._ArpPayId;
            }
            set
            {
                if ((this._ArpPayId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpPayId = value;
                    this.SendPropertyChanged("ArpPayId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
        public int ArpAccId
        {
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

        /// <summary>
        /// Int without NOT NULL maps to int?, so a row with no payment value reads back as null
        /// rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
        public System.Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._ArpPayPaymentId;
            }
            set
            {
                // For int? the comparison is lifted. Null assigned over null counts as equal and
                // raises nothing, while null over 7 or 7 over null counts as a change and raises
                // both events.
                if ((this._ArpPayPaymentId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpPayPaymentId = value;
                    this.SendPropertyChanged("ArpPayPaymentId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) describes the column only; the setter itself does not round the assigned
        /// value or limit its scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Decimal(18,2) NOT NULL")]
        public decimal SettleAmt
        {
            get
            {
                return this._SettleAmt;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Assigning 10.00m over a
                // stored 10.0m is treated as no change, so the field keeps 10.0m and no events
                // fire.
                if ((this._SettleAmt != value))
                {
                    this.SendPropertyChanging();
                    this._SettleAmt = value;
                    this.SendPropertyChanged("SettleAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedSettle", DbType="Bit NOT NULL")]
        public bool ApprovedSettle
        {
            get
            {
                return this._ApprovedSettle;
            }
            set
            {
                if ((this._ApprovedSettle != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedSettle = value;
                    this.SendPropertyChanged("ApprovedSettle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
        public bool IsLocked
        {
            get
            {
                return this._IsLocked;
            }
            set
            {
                if ((this._IsLocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsLocked = value;
                    this.SendPropertyChanged("IsLocked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PayDate
        {
            get
            {
                return this._PayDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same tick count
                // marked Utc over one marked Local is therefore no change and raises nothing.
                if ((this._PayDate != value))
                {
                    this.SendPropertyChanging();
                    this._PayDate = value;
                    this.SendPropertyChanged("PayDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningId", DbType="Int")]
        public System.Nullable<int> WarningId
        {
            get
            {
                return this._WarningId;
            }
            set
            {
                if ((this._WarningId != value))
                {
                    this.SendPropertyChanging();
                    this._WarningId = value;
                    this.SendPropertyChanged("WarningId");
                }
            }
        }

        /// <summary>
        /// The nvarchar(200) limit is not checked here. The setter accepts a longer string, and any
        /// length limit applies only once the value reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningMsg", DbType="nvarchar(200)")]
        public string WarningMsg
        {
            get
            {
                return this._WarningMsg;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises no
                // events. Null and the empty string count as different, so changing one to the
                // other fires both events.
                if ((this._WarningMsg != value))
                {
                    this.SendPropertyChanging();
                    this._WarningMsg = value;
                    this.SendPropertyChanged("WarningMsg");
                }
            }
        }

        /// <summary>
        /// ArpTransId is a second NOT NULL key-like column, but unlike ArpPaySettleId it is not
        /// marked as the primary key, so it plays no part in identity matching.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int NOT NULL")]
        public int ArpTransId
        {
            get
            {
                return this._ArpTransId;
            }
            set
            {
                if ((this._ArpTransId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransId = value;
                    this.SendPropertyChanged("ArpTransId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> TransDate
        {
            get
            {
                return this._TransDate;
            }
            set
            {
                if ((this._TransDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransDate = value;
                    this.SendPropertyChanged("TransDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDocNo", DbType="nvarchar(50)")]
        public string ExtDocNo
        {
            get
            {
                return this._ExtDocNo;
            }
            set
            {
                if ((this._ExtDocNo != value))
                {
                    this.SendPropertyChanging();
                    this._ExtDocNo = value;
                    this.SendPropertyChanged("ExtDocNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int")]
        public System.Nullable<int> ArpTransType
        {
            get
            {
                return this._ArpTransType;
            }
            set
            {
                if ((this._ArpTransType != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransType = value;
                    this.SendPropertyChanged("ArpTransType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._DueDate;
            }
            set
            {
                if ((this._DueDate != value))
                {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OrgAmtCurr
        {
            get
            {
                return this._OrgAmtCurr;
            }
            set
            {
                if ((this._OrgAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmtCurr = value;
                    this.SendPropertyChanged("OrgAmtCurr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> TmpDate
        {
            get
            {
                return this._TmpDate;
            }
            set
            {
                if ((this._TmpDate != value))
                {
                    this.SendPropertyChanging();
                    this._TmpDate = value;
                    this.SendPropertyChanged("TmpDate");
                }
            }
        }

        /// <summary>
        /// DisablePayLine follows the same guard as the other bools: toggling it raises both
        /// events, and assigning its current value raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisablePayLine", DbType="Bit NOT NULL")]
        public bool DisablePayLine
        {
            get
            {
                return this._DisablePayLine;
            }
            set
            {
                if ((this._DisablePayLine != value))
                {
                    this.SendPropertyChanging();
                    this._DisablePayLine = value;
                    this.SendPropertyChanged("DisablePayLine");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int")]
        public System.Nullable<int> CurrId
        {
            get
            {
                return this._CurrId;
            }
            set
            {
                if ((this._CurrId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrId = value;
                    this.SendPropertyChanged("CurrId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgSettleAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OrgSettleAmt
        {
            get
            {
                return this._OrgSettleAmt;
            }
            set
            {
                if ((this._OrgSettleAmt != value))
                {
                    this.SendPropertyChanging();
                    this._OrgSettleAmt = value;
                    this.SendPropertyChanged("OrgSettleAmt");
                }
            }
        }

        /// <summary>
        /// Difference is stored like any other column. Assigning SettleAmt or OrgSettleAmt does not
        /// recompute it, and no property in this class is derived from another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Difference", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Difference
        {
            get
            {
                return this._Difference;
            }
            set
            {
                if ((this._Difference != value))
                {
                    this.SendPropertyChanging();
                    this._Difference = value;
                    this.SendPropertyChanged("Difference");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// VoucherFileName holds whatever string the column returns; nothing here checks or
        /// resolves it as a path.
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

        /// <summary>
        /// Raised before a property's field is overwritten, always with the shared empty-name
        /// arguments rather than the property's name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the write with the name of the property that changed. One assignment yields
        /// at most one event of each kind, and only when the guard sees a different value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every property setter routes through this method and SendPropertyChanged. Because both
        /// are protected virtual, a derived type can override them to change notification for all
        /// setters at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // With no subscribers nothing is raised, so an instance that is not attached to
                // any tracker or binding has its fields change silently.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Receives the literal name passed by each setter. Renaming a property without updating
        /// that string would send a name that no longer matches.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is created for each change, unlike the shared
                // arguments used for the changing event, because each one carries a different
                // property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
