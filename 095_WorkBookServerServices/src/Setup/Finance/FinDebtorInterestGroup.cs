/*
 * Maps rows of dbo.FinDebtorInterestGroup for LINQ to SQL: a key, a required title, an optional
 * yearly interest percentage and an optional reminder charge. Setters follow one order: skip if
 * equal, Changing hook, PropertyChanging, field write, PropertyChanged with the name, then the
 * Changed hook. The two events let a change tracker see the entity before and after an edit. The
 * hooks are partial methods, so when no other part of the class implements one, the calls to it
 * are omitted and cost nothing.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using ServiceStack.DataAnnotations;
    using WorkBook;
    using WorkBook.Server;
    
    
    [Table(Name="dbo.FinDebtorInterestGroup")]
    public partial class FinDebtorInterestGroup : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _InterestGroupId;
        
        private string _Title;
        
        private System.Nullable<decimal> _AccrualOfInterestYearPercent;
        
        private System.Nullable<decimal> _ReminderChargeAmount;
        
        #region Extensibility Method Declarations
        partial void OnCreated();
        partial void OnInterestGroupIdChanging(int value);
        partial void OnInterestGroupIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnAccrualOfInterestYearPercentChanging(System.Nullable<decimal> value);
        partial void OnAccrualOfInterestYearPercentChanged();
        partial void OnReminderChargeAmountChanging(System.Nullable<decimal> value);
        partial void OnReminderChargeAmountChanged();
        #endregion

    
        public FinDebtorInterestGroup()
        {
            OnCreated();
        }
        
        /// <summary>
        /// The key is not generated by the database, so the caller must assign a unique value
        /// before the row is inserted.
        /// </summary>
        [Column(Storage="_InterestGroupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int InterestGroupId
        {
            get
            {
                return this._InterestGroupId;
            }
            set
            {
                if ((this._InterestGroupId != value))
                {
                    OnInterestGroupIdChanging(value);
                    this.SendPropertyChanging();
                    this._InterestGroupId = value;
                    this.SendPropertyChanged("InterestGroupId");
                    this.OnInterestGroupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This is mapped as a non-nullable column of up to 100 characters. The string != operator
        /// compares content, so assigning an equal but separate string raises no events.
        /// </summary>
        [Column(Storage="_Title", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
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
                    OnTitleChanging(value);
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(5,2) keeps three digits before the point and two after, giving a range of
        /// -999.99 to 999.99, and null means no value is stored.
        /// </summary>
        [Column(Storage="_AccrualOfInterestYearPercent", DbType="Decimal(5,2)")]
        public System.Nullable<decimal> AccrualOfInterestYearPercent
        {
            get
            {
                return this._AccrualOfInterestYearPercent;
            }
            set
            {
                // Decimal equality is numeric, so changing 5.0 to 5.00 counts as no change and
                // raises nothing, even though the scale differs.
                if ((this._AccrualOfInterestYearPercent != value))
                {
                    this.OnAccrualOfInterestYearPercentChanging(value);
                    this.SendPropertyChanging();
                    this._AccrualOfInterestYearPercent = value;
                    this.SendPropertyChanged("AccrualOfInterestYearPercent");
                    this.OnAccrualOfInterestYearPercentChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two fractional digits and up to sixteen digits before the point.
        /// </summary>
        [Column(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ReminderChargeAmount
        {
            get
            {
                return this._ReminderChargeAmount;
            }
            set
            {
                if ((this._ReminderChargeAmount != value))
                {
                    this.OnReminderChargeAmountChanging(value);
                    this.SendPropertyChanging();
                    this._ReminderChargeAmount = value;
                    this.SendPropertyChanged("ReminderChargeAmount");
                    this.OnReminderChargeAmountChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // This is called before the field is written, so listeners can still read the old
            // value; when no handler is attached, the event is null and nothing is raised.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is built on each call because each one carries the name of the
                // changed property, unlike the shared PropertyChanging args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
