/*
 * A LINQ to SQL entity mapped to the dbo.ArpTrans table, whose property setters report every real
 * change to listeners such as a DataContext or a UI binding. Each setter first compares the new
 * value with the backing field, so assigning the current value raises no events. On a real change
 * the setter raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. For example, setting ArpTransId from null to 7 raises both events, and setting
 * it to 7 again raises neither. EliminationId is the declared primary key, while ArpTransId is
 * generated by the database and read back after an insert.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using ServiceStack.Text;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    // LINQToSQLEntity 
    [Table(Name="dbo.ArpTrans")]
    public class ArpEliminationList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args object with an empty property name is shared by every instance and every
        /// PropertyChanging raise, so no allocation happens per set. The catch is that listeners
        /// learn only that something is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<int> _ArpTransId;

        private System.Nullable<int> _ArpAccId;

        private System.Nullable<int> _CompId;

        private string _VouchNo;

        private System.Nullable<System.DateTime> _DueDate;

        private System.Nullable<decimal> _OrgAmtCurr;

        private System.Nullable<decimal> _OrgAmt;

        private string _Txt;

        private System.Nullable<int> _CurrencyID;

        private int _EliminationId;

        private string _ArpAccName;

        private string _ArpAccNo;

        private string _ArpTransTypeDescription;

        private string _CurrencyCode;
        
        private System.Nullable<decimal> _NewRemAmt;

        private System.Nullable<decimal> _RemainingAmt;

        private System.Nullable<int> _CostId;

        private string _ExtDocNo;

        public ArpEliminationList()
        {
        }
        
        /// <summary>
        /// IsDbGenerated tells LINQ to SQL not to send this value on insert. AutoSync.OnInsert
        /// makes it copy the identity the database assigns back into the property afterwards.
        /// Through the setter, that write-back raises the change events like any other assignment.
        /// </summary>
        [Column(Storage="_ArpTransId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public System.Nullable<int> ArpTransId
        {
            get
            {
                return this._ArpTransId;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, so no event
                // fires, while null against 5 counts as different. The guard keeps a no-op
                // assignment from raising events or being recorded as a change.
                if ((this._ArpTransId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransId = value;
                    this.SendPropertyChanged("ArpTransId");
                }
            }
        }
        
        [Column(Storage="_ArpAccId", DbType="Int NOT NULL")]
        public System.Nullable<int> ArpAccId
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
        
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// String != compares contents, not references, so assigning an equal string built
        /// elsewhere does not raise change events.
        /// </summary>
        [Column(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL")]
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
        
        [Column(Storage="_DueDate", DbType="DateTime NOT NULL")]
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
        
        [Column(Storage="_OrgAmtCurr", DbType="Decimal(18,2) NOT NULL")]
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
        
        [Column(Storage="_OrgAmt", DbType="Decimal(18,2) NOT NULL")]
        public System.Nullable<decimal> OrgAmt
        {
            get
            {
                return this._OrgAmt;
            }
            set
            {
                if ((this._OrgAmt != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmt = value;
                    this.SendPropertyChanged("OrgAmt");
                }
            }
        }

        [Column(Storage="_Txt", DbType="nvarchar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                if ((this._Txt != value))
                {
                    this.SendPropertyChanging();
                    this._Txt = value;
                    this.SendPropertyChanged("Txt");
                }
            }
        }
        
        /// <summary>
        /// The column is named CurrencyID but the property is CurrencyId. The change notice uses
        /// the property name, so bindings must listen for CurrencyId.
        /// </summary>
        [Column(Storage="_CurrencyID", Name="CurrencyID", DbType="Int")]
        public System.Nullable<int> CurrencyId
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
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// This is the only key LINQ to SQL uses for identity and change tracking on this type.
        /// Being a plain int, it defaults to 0 on a new instance, so setting it to 0 raises no
        /// events.
        /// </summary>
        [Column(Storage="_EliminationId", IsPrimaryKey=true)]
        public int EliminationId
        {
            get
            {
                return this._EliminationId;
            }
            set
            {
                if ((this._EliminationId != value))
                {
                    this.SendPropertyChanging();
                    this._EliminationId = value;
                    this.SendPropertyChanged("EliminationId");
                }
            }
        }

        /// <summary>
        /// With no DbType given, LINQ to SQL infers the column type from the string property type.
        /// The same holds for the next few columns in this class.
        /// </summary>
        [Column(Storage="_ArpAccName")]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }
        
        [Column(Storage="_ArpAccNo")]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }
        
        [Column(Storage="_ArpTransTypeDescription")]
        public string ArpTransTypeDescription
        {
            get
            {
                return this._ArpTransTypeDescription;
            }
            set
            {
                if ((this._ArpTransTypeDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransTypeDescription = value;
                    this.SendPropertyChanged("ArpTransTypeDescription");
                }
            }
        }
        
        [Column(Storage="_CurrencyCode")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// This column and RemainingAmt carry no DbType either, so the nullable decimal type alone
        /// drives the mapping.
        /// </summary>
        [Column(Storage="_NewRemAmt")]
        public System.Nullable<decimal> NewRemAmt
        {
            get
            {
                return this._NewRemAmt;
            }
            set
            {
                if ((this._NewRemAmt != value))
                {
                    this.SendPropertyChanging();
                    this._NewRemAmt = value;
                    this.SendPropertyChanged("NewRemAmt");
                }
            }
        }
        
        [Column(Storage="_RemainingAmt")]
        public System.Nullable<decimal> RemainingAmt
        {
            get
            {
                return this._RemainingAmt;
            }
            set
            {
                if ((this._RemainingAmt != value))
                {
                    this.SendPropertyChanging();
                    this._RemainingAmt = value;
                    this.SendPropertyChanged("RemainingAmt");
                }
            }
        }

        [Column(Storage="_CostId")]
        public System.Nullable<int> CostId
        {
            get
            {
                return this._CostId;
            }
            set
            {
                if ((this._CostId != value))
                {
                    this.SendPropertyChanging();
                    this._CostId = value;
                    this.SendPropertyChanged("CostId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column as not accepting nulls. The setter itself still
        /// stores whatever value it is given, null included.
        /// </summary>
        [Column(Storage="_ExtDocNo", CanBeNull=false)]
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

        /// <summary>
        /// Raised before a field is overwritten, carrying the shared empty-name args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can hook or suppress the pre-change notice. It does nothing when
        /// no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is allocated for each raise and carries the exact name the setter
        /// passes. It does nothing when nobody subscribes.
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
