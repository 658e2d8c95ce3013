/*
 * Maps one row of the dbo.Currency table to a LINQ to SQL entity that reports its own edits. Each
 * property setter compares the incoming value with its backing field and, only when they differ,
 * raises PropertyChanging, stores the value and then raises PropertyChanged with the property's
 * name. A DataContext can use these events to track changes, and bound clients can use them to
 * refresh. The nested metadata class is attached through MetadataTypeAttribute so that data
 * annotations for these properties can live apart from the mapped class.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Transactions;
using System.ComponentModel;
using System.ServiceModel.DomainServices;
using WorkBook;
using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    //Attach MetaData
    [MetadataTypeAttribute(typeof(Currency.CurrencyMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// raise on every Currency object, so a change costs no allocation before the value is
        /// known to differ.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The Storage settings in the column attributes name these fields, so LINQ to SQL writes
        /// them directly when it loads a row, and loading raises no change events.
        /// </summary>
        private int _CurrencyID;
        private string _CurrencyName;
        private string _IsoCode;
        private bool _IsBlocked;
        private bool _IsReportingCurrency;
        private string _CurrencyUnit;
        private string _CurrencyFraction;
        private string _CurrencyUnitPlural;
        private string _CurrencyFractionPlural;

        public Currency()
        {
        }

        /// <summary>
        /// The database assigns this identity key; AutoSync.OnInsert copies the generated value
        /// back into _CurrencyID after an insert, so a new object reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CurrencyID
        {
            get { return this._CurrencyID; }
            set
            {
                // Assigning the value the field already holds raises nothing and leaves the entity
                // unmodified; for strings the comparison is by content, so replacing "USD" with
                // another "USD" string is not a change.
                if ((this._CurrencyID != value))
                {
                    // Changing is raised while the old value is still in the field and Changed
                    // only after the store, so listeners can see both states in that order.
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Unlike IsoCode, this NVarChar(MAX) column allows null, and the setter accepts any
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
        public string CurrencyName
        {
            get { return this._CurrencyName; }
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

        /// <summary>
        /// The column is declared non-null and at most 10 characters, but the setter itself checks
        /// neither; a null or longer value is only refused when it reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsoCode", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string IsoCode
        {
            get { return this._IsoCode; }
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

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new Currency starts with IsBlocked false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get { return this._IsBlocked; }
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsReportingCurrency", DbType = "Bit NOT NULL")]
        public bool IsReportingCurrency
        {
            get { return this._IsReportingCurrency; }
            set
            {
                if ((this._IsReportingCurrency != value))
                {
                    this.SendPropertyChanging();
                    this._IsReportingCurrency = value;
                    this.SendPropertyChanged("IsReportingCurrency");
                }
            }
        }

        /// <summary>
        /// This column and the three below are nullable and up to 50 characters; the setters do not
        /// check their length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyUnit", DbType = "NVarChar(50)")]
        public string CurrencyUnit
        {
            get { return this._CurrencyUnit; }
            set
            {
                if ((this._CurrencyUnit != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyUnit = value;
                    this.SendPropertyChanged("CurrencyUnit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyFraction", DbType = "NVarChar(50)")]
        public string CurrencyFraction
        {
            get { return this._CurrencyFraction; }
            set
            {
                if ((this._CurrencyFraction != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyFraction = value;
                    this.SendPropertyChanged("CurrencyFraction");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyUnitPlural", DbType = "NVarChar(50)")]
        public string CurrencyUnitPlural
        {
            get { return this._CurrencyUnitPlural; }
            set
            {
                if ((this._CurrencyUnitPlural != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyUnitPlural = value;
                    this.SendPropertyChanged("CurrencyUnitPlural");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyFractionPlural", DbType = "NVarChar(50)")]
        public string CurrencyFractionPlural
        {
            get { return this._CurrencyFractionPlural; }
            set
            {
                if ((this._CurrencyFractionPlural != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyFractionPlural = value;
                    this.SendPropertyChanged("CurrencyFractionPlural");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the call does nothing; being virtual, a subclass can change how
        /// notifications are sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each raise allocates new args carrying the name of the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Nested class definition includes only the properties you need in the metadata.
        internal sealed class CurrencyMetadata
        {
            //Add the private constructor to the nested class to prevent accidental instantiation.
            private CurrencyMetadata() { }
            /// <summary>
            /// These properties mirror the entity's names and types so that annotations placed here
            /// apply to the matching Currency properties; as written none carry attributes, so they
            /// add no rules.
            /// </summary>
            public string CurrencyFraction { get; set; }
            public string CurrencyFractionPlural { get; set; }
            public int CurrencyID { get; set; }
            public string CurrencyName { get; set; }
            public string CurrencyUnit { get; set; }
            public string CurrencyUnitPlural { get; set; }
            public bool IsBlocked { get; set; }
            public string IsoCode { get; set; }
            public bool IsReportingCurrency { get; set; }
        }
    }
}
