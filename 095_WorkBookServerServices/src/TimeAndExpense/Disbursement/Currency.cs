/*
 * Maps rows of the dbo.Currency table to objects that a LINQ to SQL DataContext can query, track
 * and insert, and links each currency to its disbursement entries through the DisbursementEntries
 * set. Every scalar setter follows the same order: it skips unchanged values, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. The
 * attach and detach callbacks given to the EntitySet in the constructor keep each
 * DisbursementEntry's Currency reference in step with its membership of the set.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is reused for every changing
        /// notification, so a PropertyChanging listener cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CurrencyID;
        
        private string _CurrencyName;
        
        private string _IsoCode;
        
        private bool _IsBlocked;
        
        private EntitySet<DisbursementEntry> _DisbursementEntries;

        /// <summary>
        /// Returns the ISO code
        /// </summary>
        public override string ToString()
        {
            // Returns null on a new instance until IsoCode is assigned, and values read from the
            // NChar(10) column come back padded with trailing spaces to ten characters.
            return IsoCode;
        }

        public Currency()
        {
            // The set is created here rather than on first use, so the getter never returns null;
            // its two callbacks run whenever an entry is added to or removed from the set.
            this._DisbursementEntries = new EntitySet<DisbursementEntry>(new Action<DisbursementEntry>(this.attach_DisbursementEntries), new Action<DisbursementEntry>(this.detach_DisbursementEntries));
        }

        /// <summary>
        /// The database assigns this identity value on insert and AutoSync.OnInsert reads it back,
        /// so a new object keeps 0 until SubmitChanges has inserted it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CurrencyID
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
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// The only nullable column on this type; the NVarChar(MAX) type describes the column, and
        /// the setter accepts any string, including null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_DisbursementEntry", Storage="_DisbursementEntries", ThisKey="CurrencyID", OtherKey="CurrencyID")]
        public EntitySet<DisbursementEntry> DisbursementEntries
        {
            get
            {
                return this._DisbursementEntries;
            }
            set
            {
                // Assign replaces the contents of the existing set with the given entries instead
                // of swapping in another set object, so the callbacks wired in the constructor
                // stay in force.
                this._DisbursementEntries.Assign(value);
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
        
        private void attach_DisbursementEntries(DisbursementEntry entity)
        {
            // Announces a change on this currency before the entry's Currency is pointed at it, so
            // both ends of the association agree after an Add.
            this.SendPropertyChanging();
            entity.Currency = this;
        }
        
        private void detach_DisbursementEntries(DisbursementEntry entity)
        {
            // Clears the entry's back-reference after a Remove, so an entry removed from the set
            // no longer points at this currency.
            this.SendPropertyChanging();
            entity.Currency = null;
        }
    }
}
