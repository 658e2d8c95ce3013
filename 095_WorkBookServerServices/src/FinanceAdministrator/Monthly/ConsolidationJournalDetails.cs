/*
 * Maps rows of a consolidation journal detail table to a LINQ to SQL entity. Each of its eight
 * mapped properties wraps a private field. Every setter runs one sequence: return if the value is
 * unchanged, call the Changing hook with the incoming value, raise PropertyChanging, store the
 * value, raise PropertyChanged with the property name, then call the Changed hook.
 * PropertyChanging lets a DataContext's change tracker record the entity before it is modified,
 * and PropertyChanged lets bound views refresh. Id is the only key column, so identity tracking
 * and updates depend on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Activation;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    #region Classes

    [Table(Name="")]
    public partial class ConsolidationJournalDetails : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance is passed to every PropertyChanging raise in this class, so setters
        /// build no new arguments object for that event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Nullable because the Int column allows NULL. The lifted != in the setter treats null to
        /// null as no change and null to 5 as a change.
        /// </summary>
        private System.Nullable<int> _JournalNumber;
        
        /// <summary>
        /// Non-nullable to match the Int NOT NULL column, so a new instance holds 0 until it is
        /// assigned.
        /// </summary>
        private int _CompId;
        
        private System.Nullable<int> _AccId;

        /// <summary>
        /// The field is named after the TransactionDate column but is exposed only through the
        /// PostingDate property.
        /// </summary>
        private System.Nullable<DateTime> _TransactionDate;

        private int _ConsolidationCurrencyId;
        
        /// <summary>
        /// Holds values bound for a Decimal(28,2) column, which keeps two digits after the decimal
        /// point.
        /// </summary>
        private System.Nullable<decimal> _ConsolidationAmount;
        
        private int _ConsolidationPostId;

        /// <summary>
        /// Backs the key property and is 0 on a new instance until it is set.
        /// </summary>
        private int _Id;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks for another part of this partial class. Each Changing hook receives the new value
        /// before the field is written, and each Changed hook runs after PropertyChanged. A hook
        /// with no body does nothing when called.
        /// </summary>
        partial void OnCreated();
        partial void OnJournalNumberChanging(System.Nullable<int> value);
        partial void OnJournalNumberChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnAccIdChanging(System.Nullable<int> value);
        partial void OnAccIdChanged();
        partial void OnPostingDateChanging(System.Nullable<DateTime> value);
        partial void OnPostingDateChanged();
        partial void OnConsolidationCurrencyIdChanging(int value);
        partial void OnConsolidationCurrencyIdChanged();
        partial void OnConsolidationAmountChanging(System.Nullable<decimal> value);
        partial void OnConsolidationAmountChanged();
        partial void OnConsolidationPostIdChanging(int value);
        partial void OnConsolidationPostIdChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        #endregion

        /// <summary>
        /// Raised with the shared arguments just before any mapped field is overwritten.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the field is written, carrying the property's own name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only calls OnCreated, so every field keeps its type default until it is assigned.
        /// </summary>
        public ConsolidationJournalDetails()
        {
            OnCreated();
        }

        [Column(Storage="_JournalNumber", DbType="Int")]
        public System.Nullable<int> JournalNumber
        {
            get
            {
                return this._JournalNumber;
            }
            set
            {
                // Equal values return early. Assigning 5 over 5 raises no events and leaves the
                // entity unmodified for the change tracker.
                if ((this._JournalNumber != value))
                {
                    this.OnJournalNumberChanging(value);
                    // Raised before the field is written so listeners see the entity in its old
                    // state. Swapping it with the next line would hand them the new value instead.
                    this.SendPropertyChanging();
                    this._JournalNumber = value;
                    this.SendPropertyChanged("JournalNumber");
                    this.OnJournalNumberChanged();
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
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
        
        [Column(Storage="_AccId", DbType="Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.OnAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The Name maps this property to the TransactionDate column. Notifications and hooks use
        /// PostingDate, which is also the name LINQ queries must use.
        /// </summary>
        [Column(Name="TransactionDate", Storage="_TransactionDate", DbType="DateTime")]
        public System.Nullable<DateTime> PostingDate
        {
            get
            {
                return this._TransactionDate;
            }
            set
            {
                if ((this._TransactionDate != value))
                {
                    this.OnPostingDateChanging(value);
                    this.SendPropertyChanging();
                    this._TransactionDate = value;
                    this.SendPropertyChanged("PostingDate");
                    this.OnPostingDateChanged();
                }
            }
        }

        [Column(Storage="_ConsolidationCurrencyId", DbType="Int NOT NULL")]
        public int ConsolidationCurrencyId
        {
            get
            {
                return this._ConsolidationCurrencyId;
            }
            set
            {
                if ((this._ConsolidationCurrencyId != value))
                {
                    this.OnConsolidationCurrencyIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationCurrencyId = value;
                    this.SendPropertyChanged("ConsolidationCurrencyId");
                    this.OnConsolidationCurrencyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Scale 2 means the column keeps two decimal places of the amount.
        /// </summary>
        [Column(Storage="_ConsolidationAmount", DbType="Decimal(28,2)")]
        public System.Nullable<decimal> ConsolidationAmount
        {
            get
            {
                return this._ConsolidationAmount;
            }
            set
            {
                if ((this._ConsolidationAmount != value))
                {
                    this.OnConsolidationAmountChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationAmount = value;
                    this.SendPropertyChanged("ConsolidationAmount");
                    this.OnConsolidationAmountChanged();
                }
            }
        }
        
        [Column(Storage="_ConsolidationPostId", DbType="Int NOT NULL")]
        public int ConsolidationPostId
        {
            get
            {
                return this._ConsolidationPostId;
            }
            set
            {
                if ((this._ConsolidationPostId != value))
                {
                    this.OnConsolidationPostIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationPostId = value;
                    this.SendPropertyChanged("ConsolidationPostId");
                    this.OnConsolidationPostIdChanged();
                }
            }
        }

        /// <summary>
        /// The only key column and it has no DbType, so LINQ to SQL uses it to identify the row and
        /// infers the SQL type from int.
        /// </summary>
        [Column(Storage = "_Id", IsPrimaryKey = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Virtual so a subclass can change how notification is sent. The null check skips raising
        /// when nobody is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike PropertyChanging, this builds a new arguments object on every call so the
        /// property name reaches listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    #endregion
}
