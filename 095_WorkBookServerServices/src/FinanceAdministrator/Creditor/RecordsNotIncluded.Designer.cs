namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class RecordsNotIncluded : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        private int _ArpPaySettleId;
        
        private int _ArpPayId;
        
        private int _ArpAccId;
        
        private System.Nullable<int> _ArpPayPaymentId;
        
        private decimal _SettleAmt;
        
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
        
        private string _ArpTransTypeDescr;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnArpPaySettleIdChanging(int value);
        partial void OnArpPaySettleIdChanged();
        partial void OnArpPayIdChanging(int value);
        partial void OnArpPayIdChanged();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnArpPayPaymentIdChanging(System.Nullable<int> value);
        partial void OnArpPayPaymentIdChanged();
        partial void OnSettleAmtChanging(decimal value);
        partial void OnSettleAmtChanged();
        partial void OnApprovedSettleChanging(bool value);
        partial void OnApprovedSettleChanged();
        partial void OnIsLockedChanging(bool value);
        partial void OnIsLockedChanged();
        partial void OnPayDateChanging(System.Nullable<System.DateTime> value);
        partial void OnPayDateChanged();
        partial void OnWarningIdChanging(System.Nullable<int> value);
        partial void OnWarningIdChanged();
        partial void OnWarningMsgChanging(string value);
        partial void OnWarningMsgChanged();
        partial void OnArpTransIdChanging(int value);
        partial void OnArpTransIdChanged();
        partial void OnTransDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTransDateChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        partial void OnExtDocNoChanging(string value);
        partial void OnExtDocNoChanged();
        partial void OnArpTransTypeChanging(System.Nullable<int> value);
        partial void OnArpTransTypeChanged();
        partial void OnDueDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDueDateChanged();
        partial void OnOrgAmtCurrChanging(System.Nullable<decimal> value);
        partial void OnOrgAmtCurrChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnTmpDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTmpDateChanged();
        partial void OnDisablePayLineChanging(bool value);
        partial void OnDisablePayLineChanged();
        partial void OnCompIdChanging(System.Nullable<int> value);
        partial void OnCompIdChanged();
        partial void OnArpTransTypeDescrChanging(string value);
        partial void OnArpTransTypeDescrChanged();
        #endregion
        
        public RecordsNotIncluded()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
                    this.OnArpAccNoChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
                    this.OnArpAccNameChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPaySettleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpPaySettleId
        {
            get
            {
                return this._ArpPaySettleId;
            }
            set
            {
                if ((this._ArpPaySettleId != value))
                {
                    this.OnArpPaySettleIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpPaySettleId = value;
                    this.SendPropertyChanged("ArpPaySettleId");
                    this.OnArpPaySettleIdChanged();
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
                    this.OnArpPayIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpPayId = value;
                    this.SendPropertyChanged("ArpPayId");
                    this.OnArpPayIdChanged();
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
                    this.OnArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
        public System.Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._ArpPayPaymentId;
            }
            set
            {
                if ((this._ArpPayPaymentId != value))
                {
                    this.OnArpPayPaymentIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpPayPaymentId = value;
                    this.SendPropertyChanged("ArpPayPaymentId");
                    this.OnArpPayPaymentIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Decimal(18,2) NOT NULL")]
        public decimal SettleAmt
        {
            get
            {
                return this._SettleAmt;
            }
            set
            {
                if ((this._SettleAmt != value))
                {
                    this.OnSettleAmtChanging(value);
                    this.SendPropertyChanging();
                    this._SettleAmt = value;
                    this.SendPropertyChanged("SettleAmt");
                    this.OnSettleAmtChanged();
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
                    this.OnApprovedSettleChanging(value);
                    this.SendPropertyChanging();
                    this._ApprovedSettle = value;
                    this.SendPropertyChanged("ApprovedSettle");
                    this.OnApprovedSettleChanged();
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
                    this.OnIsLockedChanging(value);
                    this.SendPropertyChanging();
                    this._IsLocked = value;
                    this.SendPropertyChanged("IsLocked");
                    this.OnIsLockedChanged();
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
                if ((this._PayDate != value))
                {
                    this.OnPayDateChanging(value);
                    this.SendPropertyChanging();
                    this._PayDate = value;
                    this.SendPropertyChanged("PayDate");
                    this.OnPayDateChanged();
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
                    this.OnWarningIdChanging(value);
                    this.SendPropertyChanging();
                    this._WarningId = value;
                    this.SendPropertyChanged("WarningId");
                    this.OnWarningIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningMsg", DbType="nvarchar(200)")]
        public string WarningMsg
        {
            get
            {
                return this._WarningMsg;
            }
            set
            {
                if ((this._WarningMsg != value))
                {
                    this.OnWarningMsgChanging(value);
                    this.SendPropertyChanging();
                    this._WarningMsg = value;
                    this.SendPropertyChanged("WarningMsg");
                    this.OnWarningMsgChanged();
                }
            }
        }
        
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
                    this.OnArpTransIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpTransId = value;
                    this.SendPropertyChanged("ArpTransId");
                    this.OnArpTransIdChanged();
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
                    this.OnTransDateChanging(value);
                    this.SendPropertyChanging();
                    this._TransDate = value;
                    this.SendPropertyChanged("TransDate");
                    this.OnTransDateChanged();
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
                    this.OnVouchNoChanging(value);
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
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
                    this.OnExtDocNoChanging(value);
                    this.SendPropertyChanging();
                    this._ExtDocNo = value;
                    this.SendPropertyChanged("ExtDocNo");
                    this.OnExtDocNoChanged();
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
                    this.OnArpTransTypeChanging(value);
                    this.SendPropertyChanging();
                    this._ArpTransType = value;
                    this.SendPropertyChanged("ArpTransType");
                    this.OnArpTransTypeChanged();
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
                    this.OnDueDateChanging(value);
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                    this.OnDueDateChanged();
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
                    this.OnOrgAmtCurrChanging(value);
                    this.SendPropertyChanging();
                    this._OrgAmtCurr = value;
                    this.SendPropertyChanged("OrgAmtCurr");
                    this.OnOrgAmtCurrChanged();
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
                    this.OnTmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                    this.OnTmpIdChanged();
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
                    this.OnTmpCdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                    this.OnTmpCdChanged();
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
                    this.OnTmpDateChanging(value);
                    this.SendPropertyChanging();
                    this._TmpDate = value;
                    this.SendPropertyChanged("TmpDate");
                    this.OnTmpDateChanged();
                }
            }
        }
        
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
                    this.OnDisablePayLineChanging(value);
                    this.SendPropertyChanging();
                    this._DisablePayLine = value;
                    this.SendPropertyChanged("DisablePayLine");
                    this.OnDisablePayLineChanged();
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
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransTypeDescr", CanBeNull=false)]
        public string ArpTransTypeDescr
        {
            get
            {
                return this._ArpTransTypeDescr;
            }
            set
            {
                if ((this._ArpTransTypeDescr != value))
                {
                    this.OnArpTransTypeDescrChanging(value);
                    this.SendPropertyChanging();
                    this._ArpTransTypeDescr = value;
                    this.SendPropertyChanged("ArpTransTypeDescr");
                    this.OnArpTransTypeDescrChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
