/*
 * Maps one table row to an object for LINQ to SQL, with a private backing field and a public
 * property for each mapped column. Each setter acts only when the new value differs. It then calls
 * the property's Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * with the public property name, and calls the Changed hook. Listeners on PropertyChanging
 * therefore see the object before the field is written. Two properties use other names than their
 * storage: OriginalPrice lives in _AmtNetCurr, and PhaseNumber maps the PhsNo column.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class JobFakturaActList : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed with every PropertyChanging event, so raising that event
        /// allocates nothing, but the event names no particular property.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private int _FakturaID;
        
        private global::System.Nullable<int> _AID;
        
        private string _ATxt;
        
        /// <summary>
        /// Backing field for OriginalPrice; the Storage setting on that property points LINQ to SQL
        /// here, so this field's name need not match the column's name.
        /// </summary>
        private global::System.Nullable<decimal> _AmtNetCurr;
        
        private global::System.Nullable<decimal> _ExtraSaleCurr;
        
        private global::System.Nullable<decimal> _NewPrice;
        
        /// <summary>
        /// Backing field for PhaseNumber, filled from the PhsNo column named in that property's
        /// mapping.
        /// </summary>
        private global::System.Nullable<int> _PhsNo;
        
        private global::System.Nullable<int> _Lno;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no bodies here; by C# partial-method rules, any hook that no other part
        /// of the class implements is removed together with its calls.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnFakturaIDChanging(int value);
        partial void OnFakturaIDChanged();
        partial void OnAIDChanging(global::System.Nullable<int> value);
        partial void OnAIDChanged();
        partial void OnATxtChanging(string value);
        partial void OnATxtChanged();
        partial void OnOriginalPriceChanging(global::System.Nullable<decimal> value);
        partial void OnOriginalPriceChanged();
        partial void OnExtraSaleCurrChanging(global::System.Nullable<decimal> value);
        partial void OnExtraSaleCurrChanged();
        partial void OnNewPriceChanging(global::System.Nullable<decimal> value);
        partial void OnNewPriceChanged();
        partial void OnPhaseNumberChanging(global::System.Nullable<int> value);
        partial void OnPhaseNumberChanged();
        partial void OnLnoChanging(global::System.Nullable<int> value);
        partial void OnLnoChanged();
        #endregion

        /// <summary>
        /// LINQ to SQL builds entities through this parameterless constructor, and OnCreated lets
        /// another partial part set up a new instance.
        /// </summary>
        public JobFakturaActList()
        {
            OnCreated();
        }

        /// <summary>
        /// The database generates this identity key on insert, and AutoSync.OnInsert writes the
        /// generated value back through the Storage field. Until the row is submitted, ID holds
        /// whatever was assigned, 0 by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the current value returns early, so it raises no events and the entity
                // is not tracked as changed.
                if ((this._ID != value))
                {
					this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
					this.OnIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaID", DbType="Int NOT NULL")]
        public int FakturaID
        {
            get
            {
                return this._FakturaID;
            }
            set
            {
                if ((this._FakturaID != value))
                {
					this.OnFakturaIDChanging(value);
                    this.SendPropertyChanging();
                    this._FakturaID = value;
                    this.SendPropertyChanged("FakturaID");
					this.OnFakturaIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
        public global::System.Nullable<int> AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Nullable comparison treats null and null as equal and null and 5 as different,
                // so clearing an AID that is already null does nothing.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", DbType="nvarchar(2000)")]
        public string ATxt
        {
            get
            {
                return this._ATxt;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._ATxt != value))
                {
					this.OnATxtChanging(value);
                    this.SendPropertyChanging();
                    this._ATxt = value;
                    this.SendPropertyChanged("ATxt");
					this.OnATxtChanged();
                }
            }
        }

        /// <summary>
        /// Name and Storage together decide the mapping: the OriginalPrice column is read into
        /// _AmtNetCurr regardless of the field's name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="OriginalPrice", Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> OriginalPrice
        {
            get
            {  
                return this._AmtNetCurr;
            }
            set
            {
                // Decimal equality ignores scale, so after 10.5m is stored, assigning 10.50m
                // compares equal and the stored value keeps scale 1.
                if ((this._AmtNetCurr != value))
                {
					this.OnOriginalPriceChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    // The event carries the public name OriginalPrice rather than the field name,
                    // so bindings to the property are refreshed.
                    this.SendPropertyChanged("OriginalPrice");
					this.OnOriginalPriceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> ExtraSaleCurr
        {
            get
            {
                return this._ExtraSaleCurr;
            }
            set
            {
                if ((this._ExtraSaleCurr != value))
                {
					this.OnExtraSaleCurrChanging(value);
                    this.SendPropertyChanging();
                    this._ExtraSaleCurr = value;
                    this.SendPropertyChanged("ExtraSaleCurr");
					this.OnExtraSaleCurrChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewPrice", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> NewPrice
        {
            get
            {
               
                return this._NewPrice;
            }
            set
            {
                if ((this._NewPrice != value))
                {
					this.OnNewPriceChanging(value);
                    this.SendPropertyChanging();
                    this._NewPrice = value;
                    this.SendPropertyChanged("NewPrice");
					this.OnNewPriceChanged();
                }
            }
        }

        /// <summary>
        /// The public name PhaseNumber differs from the column PhsNo. Queries use the property, and
        /// LINQ to SQL translates it to PhsNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="PhsNo", Storage="_PhsNo", DbType="Int")]
        public global::System.Nullable<int> PhaseNumber
        {
            get
            {
                
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
					this.OnPhaseNumberChanging(value);
                    this.SendPropertyChanging();
                    this._PhsNo = value;
                    this.SendPropertyChanged("PhaseNumber");
					this.OnPhaseNumberChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lno", DbType="Int")]
        public global::System.Nullable<int> Lno
        {
            get
            {
                return this._Lno;
            }
            set
            {
                if ((this._Lno != value))
                {
					this.OnLnoChanging(value);
                    this.SendPropertyChanging();
                    this._Lno = value;
                    this.SendPropertyChanged("Lno");
					this.OnLnoChanged();
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before the field is written. The null check skips raising the event when nobody
        /// has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates fresh arguments on every call. Each setter passes its public property name,
        /// which is the name that bound listeners compare against.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
