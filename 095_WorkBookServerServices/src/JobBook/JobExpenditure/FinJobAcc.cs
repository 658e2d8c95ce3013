/*
 * Maps one row of the dbo.FinJobAcc table to a LINQ to SQL entity, with one property per column
 * and PostId as the key. Every setter follows the same path: it compares the incoming value with
 * its backing field and, only when they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. The two protected Send methods are the only
 * place the events fire, so a DataContext or data-bound view watching the object hears about each
 * real change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{

    /// <summary>
    /// Each Column attribute names its backing field in Storage, so LINQ to SQL reads and writes
    /// the fields directly when it loads rows, bypassing the setters and their events.
    /// </summary>
    [Table(Name = "dbo.FinJobAcc")]
    public class FinJobAcc : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance built with an empty name is reused by every setter, so
        /// PropertyChanging does not say which property is about to change; only PropertyChanged
        /// carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompId;

        private string _CompIni;

        private Nullable<int> _JobId;

        private int _AccId;

        private string _AccNo;

        private string _AccDesc;

        private DateTime _PostDate;

        private DateTime _VouchDate;

        private string _VouchNo;

        private string _PostDescr;

        private decimal _Amount;

        private Nullable<decimal> _AmountDebit;

        private Nullable<decimal> _AmountCredit;

        private int _JournNo;

        private int _PostId;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create entities for loaded rows; every
        /// field starts at its type default (0, null, false or default DateTime).
        /// </summary>
        public FinJobAcc()
        {
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Equal values return early, so setting CompId from 3 to 3 raises no events.
                if (this._CompId != value)
                {
                    // PropertyChanging fires before the field is written so listeners still see
                    // the old value; PropertyChanged fires after the new value is in place.
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// No CanBeNull setting, so null is allowed here; the column holds at most 6 characters,
        /// and the setter does not check the length.
        /// </summary>
        [Column(Storage = "_CompIni", DbType = "NVarChar(6)")]
        public string CompIni
        {
            get
            {
                return this._CompIni;
            }
            set
            {
                if (this._CompIni != value)
                {
                    this.SendPropertyChanging();
                    this._CompIni = value;
                    this.SendPropertyChanged("CompIni");
                }
            }
        }

        [Column(Storage = "_JobId", DbType = "Int")]
        public Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to null raises nothing, while null to 5
                // or 5 to null raises both events.
                if (this._JobId != value)
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_AccId", DbType = "Int NOT NULL")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks this string column as non-null for LINQ to SQL, as for AccDesc
        /// and VouchNo. The setter checks neither null nor length, so those limits are only met
        /// when changes are submitted.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if (this._AccNo != value)
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [Column(Storage = "_AccDesc", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if (this._AccDesc != value)
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// PostDate and VouchDate map to NOT NULL datetime columns, and default(DateTime) lies
        /// below the range SQL Server's datetime type accepts, so both need real values before the
        /// row is inserted.
        /// </summary>
        [Column(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
        public DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if (this._PostDate != value)
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        [Column(Storage = "_VouchDate", DbType = "DateTime NOT NULL")]
        public DateTime VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if (this._VouchDate != value)
                {
                    this.SendPropertyChanging();
                    this._VouchDate = value;
                    this.SendPropertyChanged("VouchDate");
                }
            }
        }

        [Column(Storage = "_VouchNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if (this._VouchNo != value)
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [Column(Storage = "_PostDescr", DbType = "VarChar(255)")]
        public string PostDescr
        {
            get
            {
                return this._PostDescr;
            }
            set
            {
                if (this._PostDescr != value)
                {
                    this.SendPropertyChanging();
                    this._PostDescr = value;
                    this.SendPropertyChanged("PostDescr");
                }
            }
        }

        /// <summary>
        /// The column keeps two digits after the point; the setter does not round values that have
        /// more.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Decimal(18,2) NOT NULL")]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if (this._Amount != value)
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// AmountDebit and AmountCredit are set independently of Amount and of each other; no code
        /// here derives one from another.
        /// </summary>
        [Column(Storage = "_AmountDebit", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmountDebit
        {
            get
            {
                return this._AmountDebit;
            }
            set
            {
                if (this._AmountDebit != value)
                {
                    this.SendPropertyChanging();
                    this._AmountDebit = value;
                    this.SendPropertyChanged("AmountDebit");
                }
            }
        }

        [Column(Storage = "_AmountCredit", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmountCredit
        {
            get
            {
                return this._AmountCredit;
            }
            set
            {
                if (this._AmountCredit != value)
                {
                    this.SendPropertyChanging();
                    this._AmountCredit = value;
                    this.SendPropertyChanged("AmountCredit");
                }
            }
        }

        [Column(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if (this._JournNo != value)
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// PostId is the primary key but is not database-generated, so an insert must supply it and
        /// LINQ to SQL uses it to identify the row.
        /// </summary>
        [Column(Storage = "_PostId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if (this._PostId != value)
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Fires only when at least one handler is attached, and always passes the shared nameless
        /// args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carries the name passed by the setter. The names are string literals,
        /// so renaming a property means updating its literal as well.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}

}
