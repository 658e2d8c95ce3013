/*
 * Holds one row of hour, sale and cost totals keyed by a string ID, mapped for LINQ to SQL through
 * Column attributes that point at the private fields below. Each setter does nothing when the new
 * value equals the stored one. Otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name. Both events go through the two Send helpers at the end
 * of the class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping; 
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    [Table(Name = "")]
    public class JobExpenditureHourSum : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _ID;
        private Nullable<decimal> _HrsTot;
        private Nullable<decimal> _SaleTot;
        private Nullable<decimal> _CostTot;
        public JobExpenditureHourSum()
        {
        }
        /// <summary>
        /// LINQ to SQL treats this string key as not nullable, but the setter does not enforce
        /// that: assigning null is stored and announced like any other change.
        /// </summary>
        [Column(Storage = "_ID", CanBeNull = false, IsPrimaryKey = true)]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        [Column(Storage = "_HrsTot", DbType = "Money")]
        public Nullable<decimal> HrsTot
        {
            get
            {
                return this._HrsTot;
            }
            set
            {
                // The comparison on decimal? is lifted. Null to null counts as equal and fires
                // nothing, while null to 0 counts as a change and fires both events.
                if ((this._HrsTot != value))
                {
                    this.SendPropertyChanging();
                    this._HrsTot = value;
                    this.SendPropertyChanged("HrsTot");
                }
            }
        }
        [Column(Storage = "_SaleTot", DbType = "Money")]
        public Nullable<decimal> SaleTot
        {
            get
            {
                return this._SaleTot;
            }
            set
            {
                if ((this._SaleTot != value))
                {
                    this.SendPropertyChanging();
                    this._SaleTot = value;
                    this.SendPropertyChanged("SaleTot");
                }
            }
        }
        [Column(Storage = "_CostTot", DbType = "Money")]
        public Nullable<decimal> CostTot
        {
            get
            {
                return this._CostTot;
            }
            set
            {
                if ((this._CostTot != value))
                {
                    this.SendPropertyChanging();
                    this._CostTot = value;
                    this.SendPropertyChanged("CostTot");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is called before the field is written, so a listener such as a LINQ to SQL change
        /// tracker can still read the old value.
        /// </summary>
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
        /// <summary>
        /// The args are created once and shared by every instance, so raising PropertyChanging
        /// allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
