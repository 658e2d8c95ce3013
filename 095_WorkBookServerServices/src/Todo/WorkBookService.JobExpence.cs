/*
 * Maps each row of a job expense summary table onto a LINQ to SQL entity keyed by job, carrying
 * four nullable sale amounts. Every setter follows one pattern: compare with the stored value,
 * raise PropertyChanging, store the value, then raise PropertyChanged with the property name. This
 * order lets a change tracker note the edit before the write, and lets bound listeners learn which
 * property moved. Assigning the value already held raises neither event.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "dbo.JobExpenseSum")]
    public class JobExpenseSum : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging call on every object of this class,
        /// because the changing notification here never names a property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _JobId;
        private decimal? _HrsSale;
        private decimal? _VouchSale;
        private decimal? _MatSale;
        private decimal? _ExpenseSaleTotal;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public JobExpenseSum()
        {
        }

        /// <summary>
        /// JobId is the key and is not database generated, so the caller must supply it before an
        /// insert.
        /// </summary>
        [Column(Storage = "_JobId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobId
        {
            get { return _JobId; }
            set
            {
                if (_JobId != value)
                {
                    SendPropertyChanging();
                    _JobId = value;
                    SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_HrsSale", DbType = "Money")]
        public decimal? HrsSale
        {
            get { return _HrsSale; }
            set
            {
                // This is a lifted comparison on decimal?: null against null counts as equal and
                // raises nothing, while null against 12.50, or 12.50 against null, counts as a
                // change and raises both events.
                if (_HrsSale != value)
                {
                    SendPropertyChanging();
                    _HrsSale = value;
                    SendPropertyChanged("HrsSale");
                }
            }
        }

        [Column(Storage = "_VouchSale", DbType = "Decimal(38,2)")]
        public decimal? VouchSale
        {
            get { return _VouchSale; }
            set
            {
                if (_VouchSale != value)
                {
                    SendPropertyChanging();
                    _VouchSale = value;
                    SendPropertyChanged("VouchSale");
                }
            }
        }

        [Column(Storage = "_MatSale", DbType = "Money")]
        public decimal? MatSale
        {
            get { return _MatSale; }
            set
            {
                if (_MatSale != value)
                {
                    SendPropertyChanging();
                    _MatSale = value;
                    SendPropertyChanged("MatSale");
                }
            }
        }

        [Column(Storage = "_ExpenseSaleTotal", DbType = "Decimal(38,2)")]
        public decimal? ExpenseSaleTotal
        {
            get { return _ExpenseSaleTotal; }
            set
            {
                if (_ExpenseSaleTotal != value)
                {
                    SendPropertyChanging();
                    _ExpenseSaleTotal = value;
                    SendPropertyChanged("ExpenseSaleTotal");
                }
            }
        }

        /// <summary>
        /// This is raised before the field is overwritten, which is when LINQ to SQL change
        /// tracking marks the object as modified. A write to the backing field that skips this call
        /// goes unseen by the tracker.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
