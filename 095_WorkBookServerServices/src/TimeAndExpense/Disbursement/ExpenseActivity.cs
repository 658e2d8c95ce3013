/*
 * Represents one row with an integer AID key and an ATxt text, mapped for LINQ to SQL and linked
 * to the disbursement entries whose ReimbursementTypeID equals its AID. The EntitySet created in
 * the constructor calls back into this class whenever entries are added or removed, so each
 * entry's ExpenseActivity reference follows its membership. Setters raise PropertyChanging and
 * PropertyChanged only when the value actually changes.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class ExpenseActivity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AID;
        
        private string _ATxt;
        
        private EntitySet<DisbursementEntry> _DisbursementEntries;

        /// <summary>
        /// Combination of AID and ATxt
        /// </summary>
        public override string ToString()
        {
            // AID 5 with ATxt "abc" gives "5 - abc", and a null ATxt gives "5 - ".
            return AID + " - " + ATxt;
        }

    public ExpenseActivity()
        {
            this._DisbursementEntries = new EntitySet<DisbursementEntry>(new Action<DisbursementEntry>(this.attach_DisbursementEntries), new Action<DisbursementEntry>(this.detach_DisbursementEntries));
        }

        /// <summary>
        /// No DbType is given, so the column type follows from the int property; as the key, AID
        /// identifies cached instances within one DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", CanBeNull=false)]
        public string ATxt
        {
            get
            {
                return this._ATxt;
            }
            set
            {
                if ((this._ATxt != value))
                {
                    this.SendPropertyChanging();
                    this._ATxt = value;
                    this.SendPropertyChanged("ATxt");
                }
            }
        }

        /// <summary>
        /// The join pairs AID on this side with ReimbursementTypeID on DisbursementEntry, so the
        /// key columns have different names at the two ends.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpenseActivity_DisbursementEntry", Storage="_DisbursementEntries", ThisKey="AID", OtherKey="ReimbursementTypeID")]
        public EntitySet<DisbursementEntry> DisbursementEntries
        {
            get
            {
                return this._DisbursementEntries;
            }
            set
            {
                // Replaces the contents of the set rather than the set itself, so the attach and
                // detach callbacks keep running for the new entries.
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
            // Raises a changing notice on this object before the entry is pointed at it, so change
            // tracking sees both ends of the link move.
            this.SendPropertyChanging();
            entity.ExpenseActivity = this;
        }
        
        private void detach_DisbursementEntries(DisbursementEntry entity)
        {
            this.SendPropertyChanging();
            entity.ExpenseActivity = null;
        }
    }
}
