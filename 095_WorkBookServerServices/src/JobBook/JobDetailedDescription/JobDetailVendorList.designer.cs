namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDetailVendorList")]
    public partial class JobDetailVendorList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<long> _RowNumber;
        
        private int _JobID;
        
        private string _JobName;

        private int _DetailId;
        
        private string _Title;
        
        private System.Nullable<int> _VendorResourceId;
        
        private string _VendorResourceName;
        
        private System.Nullable<decimal> _PriceAmount;
        
        private System.Nullable<bool> _IsChosen;
        
        private string _SupplierComment;
        
        private string _CurrencyIsoCode;
        
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnRowNumberChanging(System.Nullable<long> value);
        partial void OnRowNumberChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnDetailIdChanging(int value);
        partial void OnDetailIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnVendorResourceIdChanging(System.Nullable<int> value);
        partial void OnVendorResourceIdChanged();
        partial void OnVendorResourceNameChanging(string value);
        partial void OnVendorResourceNameChanged();
        partial void OnPriceAmountChanging(System.Nullable<decimal> value);
        partial void OnPriceAmountChanged();
        partial void OnIsChosenChanging(System.Nullable<bool> value);
        partial void OnIsChosenChanged();
        partial void OnSupplierCommentChanging(string value);
        partial void OnSupplierCommentChanged();
        partial void OnCurrencyIsoCodeChanging(string value);
        partial void OnCurrencyIsoCodeChanged();
        #endregion
        
        public JobDetailVendorList()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt", IsPrimaryKey=true)]
        public System.Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                if ((this._RowNumber != value))
                {
                    this.OnRowNumberChanging(value);
                    this.SendPropertyChanging();
                    this._RowNumber = value;
                    this.SendPropertyChanged("RowNumber");
                    this.OnRowNumberChanged();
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
                    this.OnJobIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
                    this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailId", DbType="Int NOT NULL")]
        public int DetailId
        {
            get
            {
                return this._DetailId;
            }
            set
            {
                if ((this._DetailId != value))
                {
                    this.OnDetailIdChanging(value);
                    this.SendPropertyChanging();
                    this._DetailId = value;
                    this.SendPropertyChanged("DetailId");
                    this.OnDetailIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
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
                    this.OnTitleChanging(value);
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorResourceId", DbType="Int")]
        public System.Nullable<int> VendorResourceId
        {
            get
            {
                return this._VendorResourceId;
            }
            set
            {
                if ((this._VendorResourceId != value))
                {
                    this.OnVendorResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._VendorResourceId = value;
                    this.SendPropertyChanged("VendorResourceId");
                    this.OnVendorResourceIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorResourceName", DbType="NVarChar(255)")]
        public string VendorResourceName
        {
            get
            {
                return this._VendorResourceName;
            }
            set
            {
                if ((this._VendorResourceName != value))
                {
                    this.OnVendorResourceNameChanging(value);
                    this.SendPropertyChanging();
                    this._VendorResourceName = value;
                    this.SendPropertyChanged("VendorResourceName");
                    this.OnVendorResourceNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceAmount", DbType="Money")]
        public System.Nullable<decimal> PriceAmount
        {
            get
            {
                return this._PriceAmount;
            }
            set
            {
                if ((this._PriceAmount != value))
                {
                    this.OnPriceAmountChanging(value);
                    this.SendPropertyChanging();
                    this._PriceAmount = value;
                    this.SendPropertyChanged("PriceAmount");
                    this.OnPriceAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChosen", DbType="Bit")]
        public System.Nullable<bool> IsChosen
        {
            get
            {
                return this._IsChosen;
            }
            set
            {
                if ((this._IsChosen != value))
                {
                    this.OnIsChosenChanging(value);
                    this.SendPropertyChanging();
                    this._IsChosen = value;
                    this.SendPropertyChanged("IsChosen");
                    this.OnIsChosenChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string SupplierComment
        {
            get
            {
                return this._SupplierComment;
            }
            set
            {
                if ((this._SupplierComment != value))
                {
                    this.OnSupplierCommentChanging(value);
                    this.SendPropertyChanging();
                    this._SupplierComment = value;
                    this.SendPropertyChanged("SupplierComment");
                    this.OnSupplierCommentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyIsoCode", DbType="NVarChar(10)")]
        public string CurrencyIsoCode
        {
            get
            {
                return this._CurrencyIsoCode;
            }
            set
            {
                if ((this._CurrencyIsoCode != value))
                {
                    this.OnCurrencyIsoCodeChanging(value);
                    this.SendPropertyChanging();
                    this._CurrencyIsoCode = value;
                    this.SendPropertyChanged("CurrencyIsoCode");
                    this.OnCurrencyIsoCodeChanged();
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
