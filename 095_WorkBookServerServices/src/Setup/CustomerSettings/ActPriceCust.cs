/*
 * Maps each row of the dbo.ActPriceCust table to an object for LINQ to SQL, keyed by the pair
 * CustId and AID, with three nullable single-precision amounts and a database-assigned RecId. When
 * a new value differs from the current one, each setter calls its OnXChanging hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name and then calls
 * its OnXChanged hook. Listeners such as a DataContext learn of edits only through those two
 * events.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [Table(Name = "dbo.ActPriceCust")] 
    public partial class ActPriceCust : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args instance with an empty PropertyName serves every PropertyChanging event,
        /// so a listener learns that the row is about to change but not which column.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CustId;

        private int _AID;

        /// <summary>
        /// float matches the 4-byte SQL Real type, and null stands for a NULL column value.
        /// </summary>
        private System.Nullable<float> _TSale;

        private System.Nullable<float> _MatSale;

        private System.Nullable<float> _ExtProfit;

        private int _RecId;

        /// <summary>
        /// OnCreated runs while every field still holds its default (0 or null), so any property
        /// set there goes through the setters and raises events.
        /// </summary>
        public ActPriceCust()
        {
            OnCreated();
        }

        /// <summary>
        /// CustId and AID both carry IsPrimaryKey and form a composite key; because Storage names
        /// the field, LINQ to SQL loads _CustId directly and skips this setter's events.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    // Runs before the store, so the hook sees the old _CustId and gets the new
                    // value as its argument.
                    this.OnCustIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        [Column(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [Column(Storage = "_TSale", DbType = "Real")]
        public System.Nullable<float> TSale
        {
            get
            {
                return this._TSale;
            }
            set
            {
                // The lifted != treats two nulls as equal, but NaN never equals itself, so
                // assigning float.NaN over NaN still raises both events.
                if ((this._TSale != value))
                {
                    this.OnTSaleChanging(value);
                    this.SendPropertyChanging();
                    this._TSale = value;
                    this.SendPropertyChanged("TSale");
                    this.OnTSaleChanged();
                }
            }
        }

        [Column(Storage = "_MatSale", DbType = "Real")]
        public System.Nullable<float> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }
        [Column(Storage = "_ExtProfit", DbType = "Real")]
        public System.Nullable<float> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                if ((this._ExtProfit != value))
                {
                    this.OnExtProfitChanging(value);
                    this.SendPropertyChanging();
                    this._ExtProfit = value;
                    this.SendPropertyChanged("ExtProfit");
                    this.OnExtProfitChanged();
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated keeps RecId out of inserts, and AutoSync.Always copies the database value
        /// back into _RecId after each insert and update.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A partial method with no body anywhere in the class is dropped by the compiler, together
        /// with every call to it.
        /// </summary>
        partial void OnCreated();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnTSaleChanging(System.Nullable<float> value);
        partial void OnTSaleChanged();
        partial void OnMatSaleChanging(System.Nullable<float> value);
        partial void OnMatSaleChanged();
        partial void OnExtProfitChanging(System.Nullable<float> value);
        partial void OnExtProfitChanged();

        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();

        /// <summary>
        /// LINQ to SQL uses this event to record a row's original values before its first edit.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Each call builds new args from the name the setter passes, so the setter's string
        /// literal must match the property name exactly.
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
