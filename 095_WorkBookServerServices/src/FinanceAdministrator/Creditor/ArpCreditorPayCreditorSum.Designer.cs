namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpCrPayCrSum")]
    public partial class ArpCreditorPayCreditorSum : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private int _ArpPayId;
        
        private int _ArpAccId;
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        private System.Nullable<decimal> _AmtTotal;
        
        private System.Nullable<decimal> _PayAmt;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnArpPayIdChanging(int value);
        partial void OnArpPayIdChanged();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnAmtTotalChanging(System.Nullable<decimal> value);
        partial void OnAmtTotalChanged();
        partial void OnPayAmtChanging(System.Nullable<decimal> value);
        partial void OnPayAmtChanged();
        #endregion
        
        public ArpCreditorPayCreditorSum()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotal", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> AmtTotal
        {
            get
            {
                return this._AmtTotal;
            }
            set
            {
                if ((this._AmtTotal != value))
                {
                    this.OnAmtTotalChanging(value);
                    this.SendPropertyChanging();
                    this._AmtTotal = value;
                    this.SendPropertyChanged("AmtTotal");
                    this.OnAmtTotalChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayAmt", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> PayAmt
        {
            get
            {
                return this._PayAmt;
            }
            set
            {
                if ((this._PayAmt != value))
                {
                    this.OnPayAmtChanging(value);
                    this.SendPropertyChanging();
                    this._PayAmt = value;
                    this.SendPropertyChanged("PayAmt");
                    this.OnPayAmtChanged();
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
