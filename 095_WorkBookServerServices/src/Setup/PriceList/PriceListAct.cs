/*
 * Maps rows of dbo.Act, each an integer key, a text and an active flag, for LINQ to SQL. Every
 * setter runs the same sequence: skip equal values, call the partial changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property name, then call the
 * partial changed hook. Instances share one static changing-args object but allocate a new
 * changed-args object on each notification.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
    public partial class PriceListAct : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _AID;

        private string _ActTxt;

        private bool _IsActive;

        public PriceListAct()
        {
            this.OnCreated();
        }
        /// <summary>
        /// AID is the only primary key column, declared Int NOT NULL, so the key is never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    this.OnAIDChanging(value);
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                // String inequality here compares values, so assigning an equal string, or null
                // over null, raises nothing.
                if ((this._ActTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// IsActive maps to a non-null Bit column; as a bool it has no null state, so a new
        /// instance starts as false until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        partial void OnAIDChanged();

        partial void OnAIDChanging(int value);
        
        partial void OnActTxtChanged();
        
        partial void OnActTxtChanging(string value);
        
        partial void OnIsActiveChanged();
        
        partial void OnIsActiveChanging(bool value);

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        protected virtual void SendPropertyChanging() 
        {
            if ((this.PropertyChanging != null)) 
            {
                // The one static args instance declared below is shared by every property and
                // every instance, so a PropertyChanging handler cannot tell from it which property
                // is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        protected virtual void SendPropertyChanged(String propertyName) 
        {
            if ((this.PropertyChanged != null)) 
            {
                // Each call allocates fresh args carrying the name; for example, setting IsActive
                // from false to true reports "IsActive".
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        partial void OnCreated();
    }
}
