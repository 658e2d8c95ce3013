/*
 * Maps one invoice awaiting approval as a LINQ to SQL entity. It holds an InvoiceId key, company,
 * customer and responsible names, job text, date, type, currency, three nullable amounts and a
 * role description. Every setter follows the same sequence. It compares the new value with the
 * backing field, and on a difference it raises PropertyChanging, stores the value and raises
 * PropertyChanged with the property's name. The shared event args and the two Send methods at the
 * end serve all the setters.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.Todo.Approval
{
    #region Get List of JobInvoice

    [Table(Name = "")]
    public class JobInvoiceForApproval : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single instance is shared by every setter's PropertyChanging raise, so no allocation
        /// happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region private properties
        /// <summary>
        /// Each field is named by a Storage setting below, so LINQ to SQL writes it directly when
        /// loading a row and bypasses the setter and its events.
        /// </summary>
        private int _InvoiceId;
        private string _CompName;
        private string _InvoiceResponsible;
        private string _CustName;
        private string _JobText;
        /// <summary>
        /// Nullable so that an invoice with no date is held as null rather than a default date.
        /// </summary>
        private Nullable<DateTime> _InvoiceDate;
        private string _InvoiceType;
        private string _CurrencyCode;
        /// <summary>
        /// The three amounts are stored exactly as given. Nothing here computes AmtTot from AmtNet
        /// and AmtVat or checks that they agree.
        /// </summary>
        private Nullable<decimal> _AmtNet;
        private Nullable<decimal> _AmtVat;
        private Nullable<decimal> _AmtTot;
        private string _RoleDescr;
        #endregion

        public JobInvoiceForApproval()
        {
        }

        /// <summary>
        /// InvoiceId is the primary key and the only mapped member marked as such.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceId", IsPrimaryKey = true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
                }
            }
        }

        /// <summary>
        /// With no Name given, the column name defaults to the property name, CompName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompName")]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises nothing, while null to "" counts as a change.
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceResponsible")]
        public string InvoiceResponsible
        {
            get
            {
                return this._InvoiceResponsible;
            }
            set
            {
                if ((this._InvoiceResponsible != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceResponsible = value;
                    this.SendPropertyChanged("InvoiceResponsible");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobText")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this.SendPropertyChanging();
                    this._JobText = value;
                    this.SendPropertyChanged("JobText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceDate")]
        public Nullable<DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // compares equal, raises no events and leaves the old value in place.
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceType")]
        public string InvoiceType
        {
            get
            {
                return this._InvoiceType;
            }
            set
            {
                if ((this._InvoiceType != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceType = value;
                    this.SendPropertyChanged("InvoiceType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNet")]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                // Decimal equality is numeric: 10.0m replacing 10.00m compares equal, so the old
                // scale is kept and no event fires; null to 0m does raise both events.
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtVat")]
        public Nullable<decimal> AmtVat
        {
            get
            {
                return this._AmtVat;
            }
            set
            {
                if ((this._AmtVat != value))
                {
                    this.SendPropertyChanging();
                    this._AmtVat = value;
                    this.SendPropertyChanged("AmtVat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtTot")]
        public Nullable<decimal> AmtTot
        {
            get
            {
                return this._AmtTot;
            }
            set
            {
                if ((this._AmtTot != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTot = value;
                    this.SendPropertyChanged("AmtTot");
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RoleDescr")]
        public string RoleDescr
        {
            get
            {
                return this._RoleDescr;
            }
            set
            {
                // Same guard as the other setters; the RoleDescr field changes only after
                // PropertyChanging has run.
                if ((this._RoleDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RoleDescr = value;
                    this.SendPropertyChanged("RoleDescr");
                }
            }
        }



        #region events
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the store so subscribers can capture the previous state; with no
        /// subscribers it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carries the property name, which each setter passes as a literal that
        /// has to match its property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    #endregion //Get List of JobInvoice
}
