/*
 * Maps one row of the dbo.SalesTaxCodeActivity table to an object for LINQ to SQL, using the Table
 * and Column attributes on the class and its properties. Every property setter follows the same
 * order. It returns early when the new value equals the stored one. Otherwise it raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property name.
 * A tracking DataContext listens for PropertyChanging, so the notice must come before the write if
 * the original values are to be kept for a later update.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Tax
{
    [Table(Name = "dbo.SalesTaxCodeActivity")]
    public class SalesTaxCodeActivity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// Shared by every instance and every setter. Its empty property name means
        /// PropertyChanging tells listeners only that some column is about to change, not which
        /// one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaxCodeActivityId;
        private int _TaxCodeId;
        private int _ActivityId;
        private DateTime _ValidFrom;
        private decimal? _TaxRate;
        private decimal? _Deductable;
        private string _UsedOn;

        private int? _UsedOnEnum;

        #endregion

        public SalesTaxCodeActivity()
        {
        }

        /// <summary>
        /// The database identity column generates the key. AutoSync.OnInsert makes LINQ to SQL read
        /// the new value back into this property after the insert, so a new object holds 0 until
        /// then.
        /// </summary>
        [Column(Storage = "_TaxCodeActivityId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaxCodeActivityId
        {
            get
            {
                return this._TaxCodeActivityId;
            }
            set
            {
                // Assigning the value already held raises no events, so the object is not marked
                // as changed.
                if ((this._TaxCodeActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeActivityId = value;
                    this.SendPropertyChanged("TaxCodeActivityId");
                }
            }
        }

        [Column(Storage = "_TaxCodeId", DbType = "Int NOT NULL")]
        public int TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                if ((this._TaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        [Column(Storage = "_ActivityId", DbType = "Int NOT NULL")]
        public int ActivityId
        {
            get
            {
                return this._ActivityId;
            }
            set
            {
                if ((this._ActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityId = value;
                    this.SendPropertyChanged("ActivityId");
                }
            }
        }

        /// <summary>
        /// The column is a SQL date, so any time of day in the DateTime is not kept. DateTime
        /// inequality compares ticks only, so changing Kind alone raises no events.
        /// </summary>
        [Column(Storage = "_ValidFrom", DbType = "Date NOT NULL")]
        public DateTime ValidFrom
        {
            get
            {
                return this._ValidFrom;
            }
            set
            {
                if ((this._ValidFrom != value))
                {
                    this.SendPropertyChanging();
                    this._ValidFrom = value;
                    this.SendPropertyChanged("ValidFrom");
                }
            }
        }

        /// <summary>
        /// Decimal(7,6) keeps one digit before the point and six after, so values from -9.999999 to
        /// 9.999999 fit. For example, 0.25 is stored as 0.250000, while 10 does not fit.
        /// </summary>
        [Column(Storage = "_TaxRate", DbType = "Decimal(7,6)")]
        public decimal? TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                // Lifted comparison on the nullable: null against null counts as equal and raises
                // nothing, while null against 0 counts as a change.
                if ((this._TaxRate != value))
                {
                    this.SendPropertyChanging();
                    this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
                }
            }
        }

        [Column(Storage = "_Deductable", DbType = "Decimal(7,6)")]
        public decimal? Deductable
        {
            get
            {
                return this._Deductable;
            }
            set
            {
                if ((this._Deductable != value))
                {
                    this.SendPropertyChanging();
                    this._Deductable = value;
                    this.SendPropertyChanged("Deductable");
                }
            }
        }

        [Column(Storage = "_UsedOn", DbType = "nvarchar(50)")]
        public string UsedOn
        {
            get
            {
                return this._UsedOn;
            }
            set
            {
                // String inequality compares characters ordinally, so the same text raises nothing
                // while a difference only in case counts as a change.
                if ((this._UsedOn != value))
                {
                    this.SendPropertyChanging();
                    this._UsedOn = value;
                    this.SendPropertyChanged("UsedOn");
                }
            }
        }

        /// <summary>
        /// UsedOn and UsedOnEnum are separate columns, and neither setter updates the other.
        /// </summary>
        [Column(Storage = "_UsedOnEnum", DbType = "Int")]
        public int? UsedOnEnum
        {
            get
            {
                return this._UsedOnEnum;
            }
            set
            {
                if ((this._UsedOnEnum != value))
                {
                    this.SendPropertyChanging();
                    this._UsedOnEnum = value;
                    this.SendPropertyChanged("UsedOnEnum");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. It is virtual, so a subclass can change how
        /// the notice is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new event args on every call, unlike the shared changing args, because these
        /// carry the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
