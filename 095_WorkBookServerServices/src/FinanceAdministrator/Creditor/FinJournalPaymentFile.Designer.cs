namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalPayFile")]
    public partial class FinJournalPaymentFile : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private int _PayFileId;
        
        private int _JournNo;
        
        private int _PayModeId;
        
        private int _FileNum;
        
        private string _FilePath;
        
        private string _FileName;
        
        private System.Nullable<int> _CreateResId;
        
        private System.DateTime _CreateDate;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnPayFileIdChanging(int value);
        partial void OnPayFileIdChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnPayModeIdChanging(int value);
        partial void OnPayModeIdChanged();
        partial void OnFileNumChanging(int value);
        partial void OnFileNumChanged();
        partial void OnFilePathChanging(string value);
        partial void OnFilePathChanged();
        partial void OnFileNameChanging(string value);
        partial void OnFileNameChanged();
        partial void OnCreateResIdChanging(System.Nullable<int> value);
        partial void OnCreateResIdChanged();
        partial void OnCreateDateChanging(System.DateTime value);
        partial void OnCreateDateChanged();
        #endregion
        
        public FinJournalPaymentFile()
        {
            this.OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFileId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PayFileId
        {
            get
            {
                return this._PayFileId;
            }
            set
            {
                if ((this._PayFileId != value))
                {
                    this.OnPayFileIdChanging(value);
                    this.SendPropertyChanging();
                    this._PayFileId = value;
                    this.SendPropertyChanged("PayFileId");
                    this.OnPayFileIdChanged();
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
                    this.OnJournNoChanging(value);
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL")]
        public int PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                if ((this._PayModeId != value))
                {
                    this.OnPayModeIdChanging(value);
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                    this.OnPayModeIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileNum", DbType="Int NOT NULL")]
        public int FileNum
        {
            get
            {
                return this._FileNum;
            }
            set
            {
                if ((this._FileNum != value))
                {
                    this.OnFileNumChanging(value);
                    this.SendPropertyChanging();
                    this._FileNum = value;
                    this.SendPropertyChanged("FileNum");
                    this.OnFileNumChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="nvarchar(1000)")]
        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                if ((this._FilePath != value))
                {
                    this.OnFilePathChanging(value);
                    this.SendPropertyChanging();
                    this._FilePath = value;
                    this.SendPropertyChanged("FilePath");
                    this.OnFilePathChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="nvarchar(250)")]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if ((this._FileName != value))
                {
                    this.OnFileNameChanging(value);
                    this.SendPropertyChanging();
                    this._FileName = value;
                    this.SendPropertyChanged("FileName");
                    this.OnFileNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResId", DbType="Int")]
        public System.Nullable<int> CreateResId
        {
            get
            {
                return this._CreateResId;
            }
            set
            {
                if ((this._CreateResId != value))
                {
                    this.OnCreateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._CreateResId = value;
                    this.SendPropertyChanged("CreateResId");
                    this.OnCreateResIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
        public System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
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
