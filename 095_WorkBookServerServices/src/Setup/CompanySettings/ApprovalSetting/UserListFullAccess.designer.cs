using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class UserListFullAccess : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private int _ResourceId;

        private string _ResourceName;
        #region Object overrides

        public override string ToString()
        {
            return this.ResourceId + " - " + this.ResourceName;
        }

        #endregion
        
        public UserListFullAccess()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", IsPrimaryKey=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", CanBeNull=false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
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
